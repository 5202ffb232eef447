/*
 * Checks clsITF, one insurance transaction row, built either from text file fields or from stored
 * typed values. Text rows are validated field by field, dates are turned into GMT time and, for
 * VOID rows, California time, and the money fields are read with a dot decimal separator. A bad
 * field leaves one error named after it. Setting RetailPremiumDue is checked against the other
 * amounts.
 */
using System.Globalization;
using PIPShared.Error;
using SeldaRo;
using Xunit;

public class ITFTests
{
    const string OverRange = "-The value in the field is outside of defined length or range, incorrect data type or improper format.";
    /// <summary>
    /// Indexes into the row array built by NewITF, named after the fields the tests replace.
    /// </summary>
    internal const int TransactionID = 1, TransactionTime = 2, Offset = 3, InsuredAmount = 4, MiddleName = 9,
        ShipFromState = 12, TransactionCode = 16, WarningShown = 18;

    // A valid POLICY row as the file gives it, with the fields of pOverrides changed
    internal static clsITF NewITF(params (int Field, string Value)[] pOverrides)
    {
        // Time fields are "yyyy-MM-dd HH:mm:ss" with the offset as a separate field, and
        // WarningShown is given as "Yes".
        string[] a = { "1", "110-2233", "2024-09-17 10:00:00", "-0500", "100.00", "120.00", "ACC1", "seller1", "Ann", "B", "Lee", "",
            "CA", "US", "1Z999", "UPS", "POLICY", "2.50", "Yes", "0.08", "0.01" };
        foreach (var o in pOverrides)
            a[o.Field] = o.Value;
        // The commodity collection is keyed by the row's transaction ID, a[1].
        return new clsITF(a[0], a[1], a[2], a[3], a[4], a[5], a[6], a[7], a[8], a[9], a[10], a[11], a[12], a[13], a[14], a[15],
            a[16], a[17], a[18], a[19], a[20], new clsCommodities(a[1]));
    }

    // Runs pfnMake with pstrCulture as the current culture
    internal static T InCulture<T>(string pstrCulture, Func<T> pfnMake)
    {
        CultureInfo oCulture = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo(pstrCulture);
        // The finally restores the previous culture even when pfnMake throws, so later tests are
        // not run under the changed culture.
        try { return pfnMake(); }
        finally { CultureInfo.CurrentCulture = oCulture; }
    }

    [Fact]
    public void PolicyRow_PassesAndGivesGMTTime()
    {
        clsITF oITF = NewITF();

        Assert.True(oITF.PassValidate);
        Assert.Null(oITF.moListofclsError);
        // 10:00 at -0500 is 15:00 GMT.
        Assert.Equal(new DateTime(2024, 9, 17, 15, 0, 0), oITF.GMTTransactionTime);
        Assert.Equal(100.00m, oITF.InsuredAmount);
        Assert.Equal(120.00m, oITF.PackageValue);
        Assert.Equal(2.50m, oITF.InsuranceCost);
        Assert.Equal(0.08m, oITF.CASurplusLinesTax);
        Assert.Equal(0.01m, oITF.CAStampingFee);
        Assert.True(oITF.WarningShown);
    }

    [Fact]
    public void PolicyRow_ReadsDotDecimalsUnderCommaCulture()
    {
        clsITF oITF = InCulture("de-DE", () => NewITF());

        Assert.Equal(100.00m, oITF.InsuredAmount);
        Assert.Equal(120.00m, oITF.PackageValue);
        Assert.Equal(2.50m, oITF.InsuranceCost);
        Assert.Equal(0.08m, oITF.CASurplusLinesTax);
        Assert.Equal(0.01m, oITF.CAStampingFee);
    }

    [Theory]
    [InlineData("2024-07-01 10:00:00", "-0700", "2024-07-01 08:00:00")]
    [InlineData("2024-12-01 23:30:00", "-0800", "2024-12-01 20:30:00")]
    public void VoidRow_KeepsFileTimeWithCaliforniaTime(string pstrTime, string pstrCAOffset, string pstrCATime)
    {
        clsITF oITF = NewITF((TransactionCode, "VOID"), (TransactionTime, pstrTime));
        clsITFVoidTime oVoid = oITF.moclsITFVoidTime;

        Assert.True(oITF.PassValidate);
        Assert.Contains(oITF.TransactionTimeOffset, new[] { "-0500", "-0600" });
        Assert.Null(oVoid.moListofclsError);
        Assert.Equal(DateTime.Parse(pstrTime).AddHours(5), oVoid.GMTTransactionTime);
        Assert.Equal(pstrCAOffset, oVoid.CAGMTOffset);
        Assert.Equal(DateTime.Parse(pstrCATime), oVoid.CAGMTTransactionTime);
        Assert.Equal(DateTime.Parse(pstrCATime).Date, oVoid.CAGMTTransactionDate);
    }

    [Fact]
    public void StoredRow_TakesValuesAndKeepsMatchingPremiumDue()
    {
        // The stored offset "-0500 " has a trailing space, which is expected back trimmed.
        clsITF oITF = new clsITF("110-2233", new DateTime(2024, 9, 17, 10, 0, 0), "-0500 ", new DateTime(2024, 9, 17, 15, 0, 0), "-0700",
            new DateTime(2024, 9, 17, 8, 0, 0), "100.00", "120.00", "seller1", "Ann", "", "Lee", 2.50m, 0.40m, 0.30m, 0.02m, 0m,
            "CA", "US", "1Z999", "UPS", "POLICY", "True", 0.08m, 0.08m, 0.01m, 0.01m, null);
        oITF.StringInsuranceCost = "2.50";
        // 2.59 equals 2.50 insurance cost + 0.08 surplus-lines tax + 0.01 stamping fee, so it is
        // kept.
        oITF.RetailPremiumDue = 2.59m;

        Assert.True(oITF.PassValidate);
        Assert.Equal("-0500", oITF.TransactionTimeOffset);
        Assert.Equal(new DateTime(2024, 9, 17, 8, 0, 0), oITF.CAGMTTransactionTime);
        Assert.Equal(100.00m, oITF.InsuredAmount);
        Assert.Equal(0.40m, oITF.ICP);
        Assert.True(oITF.WarningShown);
        Assert.Equal(2.59m, oITF.RetailPremiumDue);
    }

    [Fact]
    public void StoredRow_BadWarningShown_ThrowsFromItsCause()
    {
        // The stored-row constructor does not accept "Yes", which text rows do; it must throw
        // FormatException from Boolean.Parse.
        FormatException ex = Assert.Throws<FormatException>(() => new clsITF("110-2233", DateTime.Today, "-0500", DateTime.Today, "-0700",
            DateTime.Today, "100.00", "120.00", "seller1", "Ann", "", "Lee", 2.50m, 0.40m, 0.30m, 0.02m, 0m,
            "CA", "US", "1Z999", "UPS", "POLICY", "Yes", 0.08m, 0.08m, 0.01m, 0.01m, null));

        Assert.Contains("Boolean.Parse", ex.StackTrace);
    }

    [Fact]
    public void RetailPremiumDue_OtherThanTotal_GivesFieldWarning()
    {
        clsITF oITF = NewITF();
        // 3.00 differs from 2.50 + 0.08 + 0.01 = 2.59, so a field warning is recorded, the value
        // is set to 0 and the row fails.
        oITF.CASurplusLinesTaxDue = 0.08m;
        oITF.CAStampingFeeDue = 0.01m;
        oITF.RetailPremiumDue = 3.00m;

        clsError oError = Assert.Single(oITF.moListofclsError);
        Assert.Equal(clsErrorBase.MessageTypeSource.FieldWarning, oError.MessageSource);
        Assert.Equal("RetailPremium-RetailPremium value does not match in PremiumRates table.", oError.ErrorMessage);
        Assert.Equal(0m, oITF.RetailPremiumDue);
        Assert.False(oITF.PassValidate);
    }

    [Theory]
    [InlineData(TransactionID, "", "TransactionID", "TransactionID-Required value is missing.")]
    [InlineData(ShipFromState, "CAL", "ShipFromState", "ShipFromState" + OverRange)]
    [InlineData(TransactionTime, "2024/09/17 10:00", "TransactionTime", "TransactionTime" + OverRange)]
    [InlineData(Offset, "ab", "GMTTransactionTime", "GMTTransactionTime-Required value is missing.")]
    [InlineData(InsuredAmount, null, "InsuredAmount", "InsuredAmount-Required value is missing.")]
    [InlineData(TransactionCode, "", "TransactionCode", "TransactionCode-Required value is missing.")]
    [InlineData(InsuredAmount, "0", "InsuredAmount", "InsuredAmount-The value in the field should be more than 0.")]
    [InlineData(InsuredAmount, "1.234", "InsuredAmount", "InsuredAmount" + OverRange)]
    [InlineData(WarningShown, "maybe", "WarningShown", "WarningShown-Value should be True (YEs) or False (No).")]
    public void BadField_IsRejected(int pintField, string pstrValue, string pstrFieldName, string pstrMessage)
    {
        clsITF oITF = NewITF((pintField, pstrValue));

        clsError oError = Assert.Single(oITF.moListofclsError);
        Assert.Equal(pstrFieldName, oError.FieldName);
        Assert.Equal(pstrMessage, oError.ErrorMessage);
        Assert.False(oITF.PassValidate);
    }

    [Theory]
    [InlineData(MiddleName, "", "2024-09-17 15:00:00", true)]
    [InlineData(TransactionTime, "09-17-2024 10:00:00", "2024-09-17 15:00:00", true)]
    [InlineData(TransactionTime, "2024-09-17 10:00:00.123456", "2024-09-17 15:00:00", true)]
    [InlineData(Offset, "+0530", "2024-09-17 04:30:00", true)]
    [InlineData(WarningShown, "NO", "2024-09-17 15:00:00", false)]
    [InlineData(WarningShown, "true", "2024-09-17 15:00:00", true)]
    public void AcceptedField_Passes(int pintField, string pstrValue, string pstrGMTTime, bool pboolWarningShown)
    {
        clsITF oITF = NewITF((pintField, pstrValue));

        Assert.True(oITF.PassValidate);
        Assert.Null(oITF.moListofclsError);
        Assert.Equal(DateTime.Parse(pstrGMTTime), oITF.GMTTransactionTime);
        Assert.Equal(pboolWarningShown, oITF.WarningShown);
    }
}
