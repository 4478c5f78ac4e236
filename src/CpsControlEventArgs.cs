using System;

namespace SyveTro
{
    /// <summary>
    /// Arguments of the PublicClass.CpsControl events: Text1 and Text2 carry the names or
    /// contents, index the position of the changed entry.
    /// </summary>
    public class CpsControlEventArgs : EventArgs
    {
        public string Text1;
        public string Text2;
        public int index;
    }

    public delegate void CpsControlEventHandler(object sender, CpsControlEventArgs e);
}
