// Stand-in for the maker's shared licensing library, which can't be had here. It holds no key
// to check a licence against, so it refuses every licence.
namespace Pridelio.Shared
{
	public enum ValidationResult
	{
		Valid,
		Invalid,
		FileNotFound
	}

	public enum LicenseProcessType
	{
		Activate,
		Reactivate
	}

	public class Validation
	{
		public bool IsTokenValid(string token)
		{
			return !string.IsNullOrWhiteSpace(token);
		}

		public ValidationResult ValidateLicense(string license, LicenseProcessType type)
		{
			return ValidationResult.Invalid;
		}
	}
}
