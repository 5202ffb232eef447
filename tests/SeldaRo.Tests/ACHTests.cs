/*
 * Checks how ACH claim, claim-file, invoice and invoice-file objects split a decimal amount into a
 * sign character, whole dollars and a two-digit cents string, and which MMddyyyy date they stamp.
 * Positive claims carry '-' and positive invoices carry '+'. The file objects total the items
 * passed to them.
 */
using SeldaRo;
using Xunit;

public class ACHTests
{
    static readonly clsACHAccount moAccount = new clsACHAccount("011000015", "1234", "PIP", "021000021", "5678", "Seller", "REF1");

    static clsACHInvoice NewInvoice(string pstrProgramName, decimal pdecPremiumDue, decimal pdecFileTotal)
    {
        // The single file summary repeats the invoice's own figures, so each expected amount can
        // be traced from the two arguments alone.
        List<clsFileSummary> listofFile = new List<clsFileSummary> { new clsFileSummary(7, "PIP", DateTime.Today, pdecFileTotal, pdecPremiumDue, 1) };
        return new clsACHInvoice(pstrProgramName, moAccount, listofFile, pdecPremiumDue, pdecFileTotal);
    }

    [Fact]
    public void ClaimPayment_SplitsAmountAndDate()
    {
        List<clsClaim> listofClaim = new List<clsClaim> { new clsClaim(5, null, "CLM-1", 10.05m) };
        clsACHClaim oClaim = new clsACHClaim("PIP", moAccount, listofClaim, 10.05m);
        clsACHClaimFile oFile = new clsACHClaimFile(new List<clsACHClaim> { oClaim }, 1250.30m, 1);

        Assert.Equal('-', oClaim.TransactionSign);
        // 10.05 splits into 10 dollars and cents "05", padded to two digits.
        Assert.Equal(10, oClaim.TransactionDollars);
        Assert.Equal("05", oClaim.TransactionCents);
        Assert.Equal(DateTime.Now.ToString("MMddyyyy"), oClaim.ACHDate);
        Assert.Equal('-', oFile.TransactionSign);
        Assert.Equal(1250, oFile.TransactionDollar);
        Assert.Equal("30", oFile.TransactionCents);
        Assert.Equal(1, oFile.TotalCount);
    }

    [Fact]
    public void NegativeClaim_GetsPlusSign()
    {
        // With -3.10 the sign flips to '+', and the dollar and cent parts hold the absolute value.
        clsACHClaim oClaim = new clsACHClaim("PIP", moAccount, new List<clsClaim>(), -3.10m);

        Assert.Equal('+', oClaim.TransactionSign);
        Assert.Equal(3, oClaim.TransactionDollars);
        Assert.Equal("10", oClaim.TransactionCents);
    }

    [Fact]
    public void Invoice_RoundsWithRemainderAndFileSumsInvoices()
    {
        // The stamp checked below keeps only whole seconds, so the lower bound is moved back one
        // second; a stamp made in the same second would otherwise parse earlier than dtBefore.
        DateTime dtBefore = DateTime.Now.AddSeconds(-1);
        clsACHInvoice oInvoice = NewInvoice("PIP", 5.004m, 100.123m);
        clsACHInvoice oSecond = NewInvoice("PIP", 1.00m, 20.00m);
        clsACHInvoiceFile oFile = new clsACHInvoiceFile(DateTime.Today, DateTime.Today, 126.13m, new List<clsACHInvoice> { oInvoice, oSecond });

        // 5.004 + 100.123 = 105.127, which rounds to 105.13; the file total alone rounds to
        // 100.12, and 100.12 - 100.123 leaves -0.003 unapplied.
        Assert.Equal(105.13m, oInvoice.InvoiceAmount);
        Assert.Equal(100.12m, oInvoice.PremiumReceivedACHAmount);
        Assert.Equal(-0.003m, oInvoice.PremiumReceivedUnapplied);
        Assert.Equal('+', oInvoice.TransactionSign);
        Assert.Equal(105, oInvoice.TransactionDollars);
        Assert.Equal("13", oInvoice.TransactionCents);
        Assert.Equal(DateTime.Now.ToString("MMddyyyy"), oInvoice.ACHDate);
        Assert.InRange(DateTime.ParseExact(oInvoice.PremiumTransactionCode.Substring(0, 14), "yyyyMMddHHmmss", null), dtBefore, DateTime.Now);
        // 100.123 + 20.00 = 120.123 and 5.004 + 1.00 = 6.004, while the sign and dollars come from
        // the 126.13 given to the constructor.
        Assert.Equal(120.123m, oFile.FileTotal);
        Assert.Equal(6.004m, oFile.PremiumDueCustomer);
        Assert.Equal('+', oFile.TransactionSign);
        Assert.Equal(126, oFile.TransactionDollar);
        Assert.Equal("13", oFile.TransactionCents);
    }

    [Fact]
    public void NegativeEBaySendInvoice_GetsMinusAndNextDay()
    {
        // -30.00 against 10.00 nets -20.00, which gives '-', 20 dollars and an ACH date of
        // tomorrow.
        clsACHInvoice oInvoice = NewInvoice("EBAYSEND", -30.00m, 10.00m);

        Assert.Equal('-', oInvoice.TransactionSign);
        Assert.Equal(20, oInvoice.TransactionDollars);
        Assert.Equal("00", oInvoice.TransactionCents);
        Assert.Equal(DateTime.Now.AddDays(1).ToString("MMddyyyy"), oInvoice.ACHDate);
    }
}
