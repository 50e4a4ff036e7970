/*
 * Declares one method that maps an input string to its localized form.
 */
namespace DRAVEVIO.DALI.Interfaces
{
    public interface ILocalizedStringProvider
    {
        string Localize(string input);
    }
}
