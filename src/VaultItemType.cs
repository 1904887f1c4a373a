/*
 * Vault entry kinds numbered from 1, so default zero matches none.
 */
namespace PasswortSafe.Shared
{
    public enum VaultItemType
    {
        Login = 1,
        SecureNote = 2,
        Card = 3,
        Identity = 4,
        Folder = 5
    }
}
