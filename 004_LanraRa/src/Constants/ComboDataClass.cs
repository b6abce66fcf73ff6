/*
 * Subclass of Command.Constants.ComboDataClass under LanraRa.Constants; both constructors only
 * forward their arguments to the base.
 */
using System;

namespace LanraRa.Constants
{
    public class ComboDataClass : Command.Constants.ComboDataClass
    {
        public ComboDataClass(Type enumType) : base(enumType)
        {
        }

        public ComboDataClass(int iIndex, Type enumType) : base(iIndex, enumType)
        {
        }
    }
}
