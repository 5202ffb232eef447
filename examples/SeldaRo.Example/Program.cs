/*
 * Builds one transaction row, one package total and one claim row from literal field strings. It
 * then prints each row's PassValidate flag and its errors as field name and message.
 */
using PIPShared.Error;
using SeldaRo;

// One POLICY row of the insurance transaction file, as the file gives it
clsITF oITF = new clsITF("1", "110-2233", "2024-09-17 10:00:00", "-0500", "100.00", "120.00", "ACC1", "seller1",
    "Ann", "", "Lee", "", "CA", "US", "1Z999AA10123456784", "UPS", "POLICY", "2.50", "Yes", "0.08", "0.01",
    new clsCommodities("110-2233"));
Console.WriteLine("ITF row PassValidate: " + oITF.PassValidate);
Console.WriteLine("ITF row GMT time: " + oITF.GMTTransactionTime.ToString("yyyy-MM-dd HH:mm:ss"));
PrintErrors(oITF.moListofclsError);

// Totals of the rows stored for package 7
oITF.PackageMasterID = 7;
oITF.DataInserted = true;
clsITFMaster oMaster = new clsITFMaster(DateTime.Today) { PackageMasterID = 7 };
oMaster.ListofITF.Add(oITF);
oMaster.CalculateTotal();
Console.WriteLine("Package 7: " + oMaster.PolicyCount + " policy, insured " + oMaster.PolicyInsuredAmount +
    ", insurance cost " + oMaster.PolicyInsuranceCost);

// One claim row with a bad e-mail
clsICFBase oClaim = new clsICFBase(0, 1, "1", "CLM-1", "09-18-2024 09:30:00 -0500", "110-2233", "ACC1", "seller1",
    "Ann", "", "Lee", "", "1 Main St", "", "Fresno", "CA", "93701", "seller.example.com", "", "PayPal",
    "1Z999AA10123456784", "LOST", "WEB", "09-10-2024 08:00:00 -0500", "45.50", "CLAIM");
// The e-mail argument has no '@', which the pattern in clsUtility.IsValidEmail requires.
Console.WriteLine("Claim row PassValidate: " + oClaim.PassValidate);
PrintErrors(oClaim.moListofclsError);

// Writes one indented line per error. A null list is swapped for an empty one, so nothing is
// printed instead of a NullReferenceException being thrown.
static void PrintErrors(List<clsError> pListofclsError)
{
    foreach (clsError oError in pListofclsError ?? new List<clsError>())
        Console.WriteLine("  " + oError.FieldName + ": " + oError.ErrorMessage);
}
