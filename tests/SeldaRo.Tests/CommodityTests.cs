/*
 * Checks commodity rows built from text fields. A valid row parses its quantity, unit price and
 * total value, and takes its third argument as the URL. A bad number or a missing price or total
 * gives a single error named after its field.
 */
using PIPShared.Error;
using SeldaRo;
using Xunit;

public class CommodityTests
{
    [Fact]
    public void CommodityRow_PassesAndGivesValues()
    {
        clsCommodities oCommodities = new clsCommodities("110-2233");
        // The commodity is attached to a collection keyed by transaction ID "110-2233" before it
        // is read back.
        oCommodities.ListofCommodity = new List<clsCommodity> { new clsCommodity(1, "1Z999", "item-123", "Lamp", "Home>Lamps", "2", "10.50", "21.00") };
        clsCommodity oCommodity = oCommodities.ListofCommodity[0];

        Assert.True(oCommodity.PassValidate);
        Assert.Null(oCommodity.moListofclsError);
        Assert.Equal("item-123", oCommodity.URL);
        Assert.Equal(2, oCommodity.Quantity);
        Assert.Equal(10.50m, oCommodity.ItemValue);
        Assert.Equal(21.00m, oCommodity.TotalValue);
    }

    [Theory]
    [InlineData("two", "10.50", "ItemQuantity")]
    [InlineData("2", "1.234", "ItemPrice")]
    public void BadNumber_IsRejected(string pstrQuantity, string pstrPrice, string pstrFieldName)
    {
        clsCommodity oCommodity = new clsCommodity(1, "1Z999", "item-123", "Lamp", "", pstrQuantity, pstrPrice, "21.00");

        clsError oError = Assert.Single(oCommodity.moListofclsError);
        Assert.Equal(pstrFieldName, oError.FieldName);
        Assert.Equal(pstrFieldName + "-The value in the field is outside of defined length or range, incorrect data type or improper format.", oError.ErrorMessage);
        Assert.False(oCommodity.PassValidate);
    }

    [Theory]
    [InlineData(null, "21.00", "ItemPrice")]
    [InlineData("10.50", null, "ItemTotalValue")]
    public void MissingValue_IsRejected(string pstrPrice, string pstrTotal, string pstrFieldName)
    {
        clsCommodity oCommodity = new clsCommodity(1, "1Z999", "item-123", "Lamp", "", "2", pstrPrice, pstrTotal);

        clsError oError = Assert.Single(oCommodity.moListofclsError);
        Assert.Equal(pstrFieldName + "-Required value is missing.", oError.ErrorMessage);
        Assert.False(oCommodity.PassValidate);
    }

    [Fact]
    public void CommodityRow_ReadsDotDecimalsUnderCommaCulture()
    {
        // Prices must still read with a dot decimal separator when the current culture uses a
        // comma.
        clsCommodity oCommodity = ITFTests.InCulture("de-DE", () => new clsCommodity(1, "1Z999", "item-123", "Lamp", "", "2", "10.50", "21.00"));

        Assert.Equal(10.50m, oCommodity.ItemValue);
        Assert.Equal(21.00m, oCommodity.TotalValue);
    }
}
