/*
 * Attribute holding a color name string, settable only inside the class.
 */
using System;

namespace seltaVex
{
    public class ColorNameAttribute : System.Attribute
    {
        public string ColorName { get; private set; }

        public ColorNameAttribute(string colorName)
        {
            ColorName = colorName;
        }
    }
}
