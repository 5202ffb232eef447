using PIPShared.Shared;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace SeldaRo.ValidAttribute
{
    public class PIPEmailAddressAttribute : ValidationAttribute
    {
        public string GetErrorMessage()
        {
            return $"Please provide valid email address.";

        }
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            if (value == null || string.IsNullOrEmpty(value.ToString()))
            {
                var result = new ValidationResult($"Please provide  email address.");
                return result;
            }
            string validevalue = value.ToString();
            try
            {
                bool isValidEmail = clsUtility.IsValidEmail(validevalue);

                if (!isValidEmail)
                {
                    var result = new ValidationResult(GetErrorMessage());
                    return result;
                }
                return ValidationResult.Success;

            }
            catch (RegexMatchTimeoutException ex)
            {
                var result = new ValidationResult(GetErrorMessage());
                return result;
            }
        }
    }
}
