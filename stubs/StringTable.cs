// Stand-in for the missing class behind which the code hides its own strings. It decodes
// nothing and holds no text: GetString returns null, so the operators' ArgumentNullException
// carries no parameter name.
namespace HiddenStrings
{
    internal static class StringTable
    {
        internal static string GetString(int index)
        {
            return null;
        }
    }
}
