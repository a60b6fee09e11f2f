/*
 * Fails validation for any value that is not a string of exactly 16 letters or digits, so members
 * marked with it reject null, other types and wrong lengths.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Attributes;

[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Parameter)]  
public class ValidAMSIdAttribute : ValidationAttribute
{
    protected override ValidationResult? IsValid(object? value, ValidationContext validationContext)
    {
        // A 15-character id, a null, or an id containing '-' each fail here; char.IsLetterOrDigit
        // also accepts non-ASCII letters.
        if (value is not string id || id.Length != 16 || id.Any(ch => !char.IsLetterOrDigit(ch))) {
            return new ValidationResult("Invalid Id");
        }
        return ValidationResult.Success;
    }
}
