namespace WelraVan
{
    /// <summary>
    /// The metric asked of _xnGuiXP.xnGetSystemMetrics; the code names none of its values.
    /// </summary>
    public enum xn_eSystemMetrics
    {
    }
}
