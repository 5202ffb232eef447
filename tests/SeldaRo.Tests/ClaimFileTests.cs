/*
 * Builds claim rows from a fixed valid row of file fields, with at most one field replaced, and
 * checks parsing and validation. A passing row has no error list and splits its dates into local
 * clock time and a separate GMT offset string. A bad field leaves exactly one error whose message
 * starts with the field name.
 */
using PIPShared.Error;
using SeldaRo;
using Xunit;

public class ClaimFileTests
{
    /// <summary>
    /// Indexes into mstrRow for the fields the theory cases replace.
    /// </summary>
    const int ClaimDate = 2, Email = 15;
    /// <summary>
    /// Dates are "MM-dd-yyyy HH:mm:ss" followed by a space and a signed four-digit offset.
    /// </summary>
    static readonly string[] mstrRow = { "1", "CLM-1", "09-18-2024 09:30:00 -0500", "110-2233", "ACC1", "seller1", "Ann", "", "Lee", "",
        "1 Main St", "", "Fresno", "CA", "93701", "seller@example.com", "", "PayPal", "1Z999", "LOST", "WEB",
        "09-10-2024 08:00:00 -0500", "45.50", "CLAIM" };

    // A valid claim row as the file gives it, with one field changed
    static clsICFBase NewClaim(int pintField = -1, string pstrValue = null)
    {
        // The shared static row is cloned so one test's change never leaks into another.
        string[] a = (string[])mstrRow.Clone();
        if (pintField >= 0)
            a[pintField] = pstrValue;
        return new clsICFBase(0, 1, a[0], a[1], a[2], a[3], a[4], a[5], a[6], a[7], a[8], a[9], a[10], a[11], a[12], a[13], a[14],
            a[15], a[16], a[17], a[18], a[19], a[20], a[21], a[22], a[23]);
    }

    [Fact]
    public void ClaimRow_PassesWithDatesAndOffset()
    {
        clsICFBase oClaim = NewClaim();

        Assert.True(oClaim.PassValidate);
        Assert.Null(oClaim.moListofclsError);
        // 0 is passed as the first argument, yet the row is expected to report 1001.
        Assert.Equal(1001, oClaim.FileReceivedID);
        Assert.Equal(new DateTime(2024, 9, 18, 9, 30, 0), oClaim.ClaimDate);
        Assert.Equal("-0500", oClaim.ClaimDateGMTOffset);
        Assert.Equal(new DateTime(2024, 9, 10, 8, 0, 0), oClaim.ShipDate);
        Assert.Equal("-0500", oClaim.ShipDateGMTOffSet);
        Assert.Equal(45.50m, oClaim.ClaimAmount);
        // Under de-DE the comma is the decimal separator, but "45.50" must still read as 45.50.
        Assert.Equal(45.50m, ITFTests.InCulture("de-DE", () => NewClaim()).ClaimAmount);
    }

    [Fact]
    public void InternationalRow_KeepsShipDateAndTakesContactFieldsAsGiven()
    {
        string[] a = mstrRow;
        // The contact fields are all blank here, yet the row passes, takes ID 5 as given and keeps
        // Email as "" rather than null.
        ClsICFeBayInternationalShipping oClaim = new ClsICFeBayInternationalShipping(5, null, a[0], a[1], a[2], a[3], a[4], "", "", "", "", "",
            "", "", "", "", "", "", a[16], a[17], a[18], a[19], a[20], a[21], a[22], a[23]);

        Assert.True(oClaim.PassValidate);
        Assert.Null(oClaim.moListofclsError);
        Assert.Equal(5, oClaim.FileReceivedID);
        Assert.Equal(new DateTime(2024, 9, 10, 8, 0, 0), oClaim.ShipDate);
        Assert.Equal("", oClaim.Email);
        Assert.Equal("110-2233", oClaim.TransactionID);
    }

    [Theory]
    [InlineData(ClaimDate, "09-18-2024 09:30:00", "ClaimDate-The value in the field is outside of defined length or range, incorrect data type or improper format.")]
    [InlineData(ClaimDate, "09-18-2024 09:30:00 ,0500", "ClaimDate-The value in the field is outside of defined length or range, incorrect data type or improper format.")]
    [InlineData(ClaimDate, "", "ClaimDate-Required value is missing.")]
    [InlineData(Email, "seller.example.com", "Email-Invalid Email")]
    public void BadField_IsRejected(int pintField, string pstrValue, string pstrMessage)
    {
        clsICFBase oClaim = NewClaim(pintField, pstrValue);

        clsError oError = Assert.Single(oClaim.moListofclsError);
        // The field name is the message text before its first '-'.
        Assert.Equal(pstrMessage.Split('-')[0], oError.FieldName);
        Assert.Equal(pstrMessage, oError.ErrorMessage);
        Assert.False(oClaim.PassValidate);
    }
}
