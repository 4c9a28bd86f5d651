using System;

namespace WebRank
{
    /// <summary>
    /// Summary description for Enum.
    /// </summary>
    public class clsEnum
    {
        public clsEnum()
        {
        }
        public enum ParserType
        {
            Google = 1
        }

    }
}
