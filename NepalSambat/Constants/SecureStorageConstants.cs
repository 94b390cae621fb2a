/*
 * Holds one key string, equal to its name AccessToken through nameof.
 */
namespace NepalSambat.Constants
{
    public class SecureStorageConstants
    {
        public const string AccessToken = nameof(AccessToken);
    } 
}
