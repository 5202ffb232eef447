/*
 * Checks the PayPal and bank payout objects. Each validates its email address, and each builds a
 * recipient note from the claim ID. PassValidate follows the current address, so setting a valid
 * one later turns a failed payout into a passing one.
 */
using SeldaRo;
using Xunit;

public class PayoutTests
{
    [Fact]
    public void PayPalAndBankPayouts_CheckEmailAndGiveNote()
    {
        clsClaimtoPayPal oPayPal = new clsClaimtoPayPal("CLM-1", 5, null, "seller@example.com", 45.50m, 1, "PIP");
        clsClaimtoBank oBank = new clsClaimtoBank("CLM-2", 6, 3, "seller@example.com", 20.00m, 1, "PIP");

        Assert.True(oPayPal.PassValidate);
        Assert.Equal("Thank you for insuring. Reference Claim ID:CLM-1", oPayPal.NotetoRecipient);
        Assert.True(oBank.PassValidate);
        Assert.Equal("Thank you for insuring. Reference Claim ID:CLM-2", oBank.NotetoRecipient);
    }

    [Fact]
    public void NullEmail_FailsWithoutThrowing()
    {
        // A null address fails validation instead of throwing, and stays null.
        clsClaimtoPayPal oPayPal = new clsClaimtoPayPal("CLM-1", 5, null, null, 45.50m, 1, "PIP", 9);

        Assert.False(oPayPal.PassValidate);
        Assert.Null(oPayPal.EmailAddress);
        oPayPal.EmailAddress = "seller@example.com";
        Assert.True(oPayPal.PassValidate);
    }
}
