namespace ClientUIControlForWpf.DrawTool
{
    /// <summary>
    /// Parameterless callback delegate declared for the drawing window.
    /// </summary>
    public delegate void Rpain();
}
