using System.ComponentModel.DataAnnotations;
using PIPShared.Error;
using SeldaRo;
using Xunit;

public class ClaimFormTests
{
    const string OverRange = "-The value in the field is outside of defined length or range, incorrect data type or improper format.";

    [Fact]
    public void eBayClaimForm_PassesGoodFields()
    {
        clsICF_FormBACKUP oForm = new clsICF_FormBACKUP();
        oForm.CliamFileUploadSize = 2048;
        oForm.ClaimFile = "order.jpg";
        oForm.VerificationFileUploadSize = 1024;
        oForm.VerifiedFile = "message.pdf";
        oForm.StringClaimAmount = "45.50";
        oForm.CustomerID = "seller1";
        oForm.Email = "seller@example.com";
        oForm.EmailConfirm = "seller@example.com";
        oForm.TrackingNumber = "1Z999";
        oForm.ClaimCode = "LOST";
        oForm.BuyerFirstName = " Bob ";
        oForm.BuyerLastName = "Ray";
        oForm.SellerFullName = "Ann Lee";

        Assert.False(oForm.FailedValidate);
        Assert.Null(oForm.moListofclsError);
        Assert.Equal("order.jpg", oForm.ClaimFile);
        Assert.Equal("message.pdf", oForm.VerifiedFile);
        Assert.Equal(45.50m, oForm.ClaimAmount);
        Assert.Equal("Bob", oForm.BuyerFirstName);
    }

    [Fact]
    public void TransactionID_LeavesTrackingNumber()
    {
        clsICF_FormBACKUP oForm = new clsICF_FormBACKUP { TrackingNumber = "1Z999", TransactionID = "110-22" };

        Assert.Equal("1Z999", oForm.TrackingNumber);
        Assert.Equal("110-22", oForm.TransactionID);
    }

    [Fact]
    public void WebClaimForm_GivesRequiredMessagesAndSetterRows()
    {
        clsICF_Form oForm = new clsICF_Form { CustomerID = "seller1", TrackingNumber = "1Z999", BuyerFirstName = "Bob", BuyerLastName = "Ray",
            SellerFullName = "Ann Lee", Email = "seller@example.com", EmailConfirm = "seller@example.com", ClaimCode = "" };
        List<ValidationResult> listofResult = new List<ValidationResult>();

        Assert.False(Validator.TryValidateObject(oForm, new ValidationContext(oForm), listofResult, true));
        Assert.Equal(new[] { "Please Upload a screenshot of your eBay Order Details for this sale. ",
            "Please Upload a copy of Buyer's message about the lost or damaged package.", "Please Select Claim Type" },
            listofResult.Select(r => r.ErrorMessage));
        clsError oError = Assert.Single(oForm.moListofclsError);
        Assert.Equal(5, oError.RowNumber);
        Assert.Equal("Claim Type", oError.FieldName);
        Assert.Equal("Claim Type-Required value is missing.", oError.ErrorMessage);
        Assert.True(oForm.FailedValidate);
    }
}
