/*
 * Checks the two claim forms. clsICF_FormBACKUP validates in its property setters, so each
 * assignment can add an error, trim a name or leave a bad value unset. clsICF_Form is also checked
 * through data-annotation attributes. Errors carry a field label, a row number and a message
 * beginning "label-". The error list is null until a check fails.
 */
using System.ComponentModel.DataAnnotations;
using PIPShared.Error;
using SeldaRo;
using Xunit;

public class ClaimFormTests
{
    /// <summary>
    /// Shared tail of the range and format message, appended to a field label.
    /// </summary>
    const string OverRange = "-The value in the field is outside of defined length or range, incorrect data type or improper format.";

    [Fact]
    public void eBayClaimForm_PassesGoodFields()
    {
        clsICF_FormBACKUP oForm = new clsICF_FormBACKUP();
        // Sizes are set before the file names, so each size is in place when the matching name is
        // checked.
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
        // The padded name is stored trimmed, as "Bob".
        oForm.BuyerFirstName = " Bob ";
        oForm.BuyerLastName = "Ray";
        oForm.SellerFullName = "Ann Lee";

        Assert.False(oForm.FailedValidate);
        Assert.Null(oForm.moListofclsError);
        Assert.Equal("order.jpg", oForm.ClaimFile);
        Assert.Equal("message.pdf", oForm.VerifiedFile);
        Assert.Equal(45.50m, oForm.ClaimAmount);
        Assert.Equal("Bob", oForm.BuyerFirstName);
        // The amount text must read with a dot decimal separator under a comma culture too.
        Assert.Equal(45.50m, ITFTests.InCulture("de-DE", () => new clsICF_FormBACKUP { StringClaimAmount = "45.50" }).ClaimAmount);
    }

    [Fact]
    public void TransactionID_LeavesTrackingNumber()
    {
        // Setting TransactionID must not overwrite TrackingNumber.
        clsICF_FormBACKUP oForm = new clsICF_FormBACKUP { TrackingNumber = "1Z999", TransactionID = "110-22" };

        Assert.Equal("1Z999", oForm.TrackingNumber);
        Assert.Equal("110-22", oForm.TransactionID);
    }

    [Theory]
    [InlineData("setup.exe", 2048, "Copy of eBay Order Detail-Attachment format does not belong to .jpg, .gif, .png, or .pdf files.")]
    [InlineData("order.pdfx", 2048, "Copy of eBay Order Detail-Attachment format does not belong to .jpg, .gif, .png, or .pdf files.")]
    [InlineData("order.jpg", 0, "Copy of eBay Order Detail- There is no content in the file.")]
    [InlineData("order.jpg", 10485761, "Copy of eBay Order Detail- Size of the file should be less than 10485760 bytes.")]
    [InlineData("ORDER.PDF", 2048, null)]
    public void Attachment_IsChecked(string pstrFile, long plngSize, string pstrMessage)
    {
        clsICF_FormBACKUP oForm = new clsICF_FormBACKUP { CliamFileUploadSize = plngSize, ClaimFile = pstrFile };

        // The list is null when nothing failed, hence the null-conditional call.
        clsError oError = oForm.moListofclsError?.Single();
        Assert.Equal(pstrMessage != null, oForm.FailedValidate);
        Assert.Equal(pstrMessage == null ? null : "Copy of eBay Order Detail", oError?.FieldName);
        Assert.Equal(pstrMessage, oError?.ErrorMessage);
        // A rejected file name is not stored.
        Assert.Equal(pstrMessage == null ? pstrFile : null, oForm.ClaimFile);
    }

    [Fact]
    public void NullAttachmentName_IsReported()
    {
        clsICF_FormBACKUP oForm = new clsICF_FormBACKUP();

        // A null name returns false and records an error under the label passed in, instead of
        // throwing.
        Assert.False(oForm.CheckFileExtension(null, 1, "Copy of eBay Order Detail", 2048));
        Assert.Equal("Copy of eBay Order Detail", Assert.Single(oForm.moListofclsError).FieldName);
    }

    [Theory]
    [InlineData("0", "Claim Amount-This should be more than 0.")]
    [InlineData("12.345", "Claim Amount" + OverRange)]
    public void ClaimAmount_IsRejected(string pstrValue, string pstrMessage)
    {
        clsICF_FormBACKUP oForm = new clsICF_FormBACKUP { StringClaimAmount = pstrValue };

        clsError oError = Assert.Single(oForm.moListofclsError);
        // Claim Amount errors are filed under row 4.
        Assert.Equal(4, oError.RowNumber);
        Assert.Equal("Claim Amount", oError.FieldName);
        Assert.Equal(pstrMessage, oError.ErrorMessage);
        Assert.True(oForm.FailedValidate);
    }

    [Fact]
    public void InvalidEmail_IsRejected()
    {
        clsICF_FormBACKUP oForm = new clsICF_FormBACKUP { Email = "seller.example.com" };

        clsError oError = Assert.Single(oForm.moListofclsError);
        Assert.Equal("Your Paypal Address", oError.FieldName);
        Assert.Equal("Your Paypal Address-Invalid Email", oError.ErrorMessage);
        // A rejected address leaves Email null.
        Assert.Null(oForm.Email);
    }

    [Fact]
    public void WebClaimForm_GivesRequiredMessagesAndSetterRows()
    {
        // ClaimCode is set to an empty string, so its setter records a row-5 error besides the
        // attribute results.
        clsICF_Form oForm = new clsICF_Form { CustomerID = "seller1", TrackingNumber = "1Z999", BuyerFirstName = "Bob", BuyerLastName = "Ray",
            SellerFullName = "Ann Lee", Email = "seller@example.com", EmailConfirm = "seller@example.com", ClaimCode = "" };
        List<ValidationResult> listofResult = new List<ValidationResult>();

        // Passing true validates every property, and the expected messages are the two missing
        // uploads and the claim type, in that order.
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
