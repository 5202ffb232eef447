using PIPShared.Error;
using SeldaRo;
using Xunit;

public class ITFTests
{
    const string OverRange = "-The value in the field is outside of defined length or range, incorrect data type or improper format.";
    internal const int TransactionID = 1, TransactionTime = 2, Offset = 3, InsuredAmount = 4, MiddleName = 9,
        ShipFromState = 12, TransactionCode = 16, WarningShown = 18;

    // A valid POLICY row as the file gives it, with the fields of pOverrides changed
    internal static clsITF NewITF(params (int Field, string Value)[] pOverrides)
    {
        string[] a = { "1", "110-2233", "2024-09-17 10:00:00", "-0500", "100.00", "120.00", "ACC1", "seller1", "Ann", "B", "Lee", "",
            "CA", "US", "1Z999", "UPS", "POLICY", "2.50", "Yes", "0.08", "0.01" };
        foreach (var o in pOverrides)
            a[o.Field] = o.Value;
        return new clsITF(a[0], a[1], a[2], a[3], a[4], a[5], a[6], a[7], a[8], a[9], a[10], a[11], a[12], a[13], a[14], a[15],
            a[16], a[17], a[18], a[19], a[20], new clsCommodities(a[1]));
    }

    [Fact]
    public void PolicyRow_PassesAndGivesGMTTime()
    {
        clsITF oITF = NewITF();

        Assert.True(oITF.PassValidate);
        Assert.Null(oITF.moListofclsError);
        Assert.Equal(new DateTime(2024, 9, 17, 15, 0, 0), oITF.GMTTransactionTime);
        Assert.Equal(100.00m, oITF.InsuredAmount);
        Assert.Equal(120.00m, oITF.PackageValue);
        Assert.Equal(2.50m, oITF.InsuranceCost);
        Assert.Equal(0.08m, oITF.CASurplusLinesTax);
        Assert.Equal(0.01m, oITF.CAStampingFee);
        Assert.True(oITF.WarningShown);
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
        clsITF oITF = new clsITF("110-2233", new DateTime(2024, 9, 17, 10, 0, 0), "-0500 ", new DateTime(2024, 9, 17, 15, 0, 0), "-0700",
            new DateTime(2024, 9, 17, 8, 0, 0), "100.00", "120.00", "seller1", "Ann", "", "Lee", 2.50m, 0.40m, 0.30m, 0.02m, 0m,
            "CA", "US", "1Z999", "UPS", "POLICY", "True", 0.08m, 0.08m, 0.01m, 0.01m, null);
        oITF.StringInsuranceCost = "2.50";
        oITF.RetailPremiumDue = 2.59m;

        Assert.True(oITF.PassValidate);
        Assert.Equal("-0500", oITF.TransactionTimeOffset);
        Assert.Equal(new DateTime(2024, 9, 17, 8, 0, 0), oITF.CAGMTTransactionTime);
        Assert.Equal(100.00m, oITF.InsuredAmount);
        Assert.Equal(0.40m, oITF.ICP);
        Assert.True(oITF.WarningShown);
        Assert.Equal(2.59m, oITF.RetailPremiumDue);
    }
}
