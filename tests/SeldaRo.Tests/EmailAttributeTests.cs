/*
 * Checks PIPEmailAddressAttribute: null gives the missing-address message, an address without "@"
 * gives the invalid message, and a valid address gives a null result.
 */
using System.ComponentModel.DataAnnotations;
using SeldaRo.ValidAttribute;
using Xunit;

public class EmailAttributeTests
{
    [Theory]
    [InlineData(null, "Please provide  email address.")]
    [InlineData("seller.example.com", "Please provide valid email address.")]
    [InlineData("seller@example.com", null)]
    public void Address_IsAnswered(string pstrEmail, string pstrMessage)
    {
        ValidationResult oResult = new PIPEmailAddressAttribute().GetValidationResult(pstrEmail, new ValidationContext(new object()));

        Assert.Equal(pstrMessage, oResult?.ErrorMessage);
    }
}
