/*
 * Attribute holding an Arabic description string, settable only inside the class.
 */
using System;

namespace seltaVex
{
    public class ArabicDescriptionAttribute : System.Attribute
    {
        public string ArabicDescription { get; private set; }

        public ArabicDescriptionAttribute(string arabicDescription)
        {
            ArabicDescription = arabicDescription;
        }
    }
}
