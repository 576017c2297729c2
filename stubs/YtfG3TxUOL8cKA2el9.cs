// Stand-in for the missing class behind which the code hides its own strings. It decodes
// nothing and holds no text: HbDC2L9Cb returns null, so the operators' ArgumentNullException
// carries no parameter name.
namespace CGqGeDy5NRZ0h4wRQe
{
    internal static class YtfG3TxUOL8cKA2el9
    {
        internal static string HbDC2L9Cb(int index)
        {
            return null;
        }
    }
}
