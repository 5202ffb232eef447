/*
 * Checks that clsITFMaster.CalculateTotal sums only the ITF rows that carry its PackageMasterID
 * and are marked inserted. Those rows are split into POLICY and VOID totals of counts, amounts and
 * taxes.
 */
using SeldaRo;
using Xunit;

public class ITFMasterTests
{
    /// <summary>
    /// Builds a valid row with the given code and insured amount, then assigns it to a package and
    /// marks it inserted or not.
    /// </summary>
    static clsITF StoredITF(int pintPackageMasterID, string pstrCode, string pstrInsured, bool pboolInserted = true)
    {
        clsITF oITF = ITFTests.NewITF((ITFTests.TransactionCode, pstrCode), (ITFTests.InsuredAmount, pstrInsured));
        oITF.PackageMasterID = pintPackageMasterID;
        oITF.DataInserted = pboolInserted;
        return oITF;
    }

    [Fact]
    public void CalculateTotal_SumsPolicyAndVoidRows()
    {
        clsITFMaster oMaster = new clsITFMaster(DateTime.Today) { PackageMasterID = 7 };
        oMaster.ListofITF.Add(StoredITF(7, "POLICY", "100.00"));
        oMaster.ListofITF.Add(StoredITF(7, "POLICY", "50.25"));
        oMaster.ListofITF.Add(StoredITF(7, "VOID", "40.00"));
        // Each row carries the same two tax strings, so the totals show a plain per-row sum.
        oMaster.ListofITF.ForEach(o => { o.StringTaxOnRetailCommission = "0.30"; o.StringTaxOnInsuranceProvisioning = "0.10"; });

        oMaster.CalculateTotal();

        // Two POLICY rows give 0.30 × 2 = 0.60 and 0.10 × 2 = 0.20. Their cost is 2.50 × 2 = 5.00
        // and their surplus-lines tax is 0.08 × 2 = 0.16, from the default row. The single VOID
        // row keeps 0.30 tax and the default 120.00 package value.
        Assert.Equal(2, oMaster.PolicyCount);
        Assert.Equal(0.60m, oMaster.PolicyTaxOnRetailCommission);
        Assert.Equal(0.20m, oMaster.PolicyTaxOnInsuranceProvisioning);
        Assert.Equal(0.30m, oMaster.VoidTaxOnRetailCommission);
        Assert.Equal(150.25m, oMaster.PolicyInsuredAmount);
        Assert.Equal(5.00m, oMaster.PolicyInsuranceCost);
        Assert.Equal(0.16m, oMaster.PolicyCASurplusLinesTax);
        Assert.Equal(1, oMaster.VoidCount);
        Assert.Equal(40.00m, oMaster.VoidInsuredAmount);
        Assert.Equal(120.00m, oMaster.VoidPackageValue);
    }

    [Fact]
    public void CalculateTotal_SkipsOtherPackagesAndRowsNotInserted()
    {
        clsITFMaster oMaster = new clsITFMaster(DateTime.Today) { PackageMasterID = 7 };
        oMaster.ListofITF.Add(StoredITF(7, "POLICY", "100.00"));
        oMaster.ListofITF.Add(StoredITF(8, "POLICY", "50.00"));
        oMaster.ListofITF.Add(StoredITF(7, "VOID", "40.00", false));

        oMaster.CalculateTotal();

        // The package-8 row and the VOID row not inserted are left out, so only the first row
        // counts.
        Assert.Equal(1, oMaster.PolicyCount);
        Assert.Equal(100.00m, oMaster.PolicyInsuredAmount);
        Assert.Equal(0, oMaster.VoidCount);
        Assert.Equal(0m, oMaster.VoidInsuredAmount);
    }
}
