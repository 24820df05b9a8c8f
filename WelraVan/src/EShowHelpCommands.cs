using System;

namespace WelraVan
{
    /// <summary>
    /// Several names share a value, such as HELP_CONTENTS and HELP_INDEX, so converting a value
    /// back to a name is ambiguous.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("FE846E1C-7863-4880-8BB1-C7095C372CEC")]
    public enum EShowHelpCommands
    {
        HELP_COMMAND = 258,
        HELP_CONTENTS = 3,
        HELP_CONTEXT = 1,
        HELP_CONTEXTPOPUP = 8,
        HELP_FORCEFILE = 9,
        HELP_HELPONHELP = 4,
        HELP_INDEX = 3,
        HELP_KEY = 257,
        HELP_MULTIKEY = 513,
        HELP_PARTIALKEY = 261,
        HELP_QUIT = 2,
        HELP_SETCONTENTS = 5,
        HELP_SETINDEX = 5,
        HELP_SETWINPOS = 515,
        HELP_FINDER = 11
    }
}
