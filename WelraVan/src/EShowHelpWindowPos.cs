using System;

namespace WelraVan
{
    /// <summary>
    /// Duplicate values, such as SW_MAXIMIZE and SW_SHOWMAXIMIZED both being 3, make Enum.GetName
    /// return either name.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("C5503539-E3B6-4E72-8471-EAF74008DB62")]
    public enum EShowHelpWindowPos
    {
        SW_HIDE = 0,
        SW_MAXIMIZE = 3,
        SW_MINIMIZE = 6,
        SW_SHOW = 5,
        SW_SHOWMAXIMIZED = 3,
        SW_SHOWMINIMIZED = 2,
        SW_SHOWMINNOACTIVE = 7,
        SW_SHOWNA = 8,
        SW_SHOWNOACTIVATE = 4,
        SW_SHOWNORMAL = 1
    }
}
