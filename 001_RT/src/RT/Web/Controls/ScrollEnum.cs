using System;

namespace RT.Web.Controls
{
    /// <summary>
    /// Enum definition scroll.
    /// </summary>
    public enum ScrollEnum { Auto = 0, Yes = 1, No = 2 };
}
