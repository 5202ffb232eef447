/*
 * Validation attribute that accepts a value only when its string form is non-empty and
 * clsUtility.IsValidEmail approves it; a null or empty value gets a separate missing-address
 * message instead of the invalid-address one.
 */
using PIPShared.Shared;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace SeldaRo.ValidAttribute
{
    public class PIPEmailAddressAttribute : ValidationAttribute
    {
        public string GetErrorMessage()
        {
            return "Please provide valid email address.";

        }
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
            {
                return new ValidationResult("Please provide  email address.");
            }
            string validevalue = value.ToString();
            try
            {
                // A regex timeout inside the check is reported as an invalid address rather than
                // thrown; any other exception still reaches the caller.
                bool isValidEmail = clsUtility.IsValidEmail(validevalue);

                if (!isValidEmail)
                {
                    return new ValidationResult(GetErrorMessage());
                }
                return ValidationResult.Success;

            }
            catch (RegexMatchTimeoutException ex)
            {
                return new ValidationResult(GetErrorMessage());
            }
        }
    }
}
