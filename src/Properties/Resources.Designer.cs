namespace MiraRix.Licence.Properties
{
    /// <summary>
    /// Az eszköztár képei. Az eredeti képek hiányoznak: mindkettő üres helyőrző kép.
    /// </summary>
    internal class Resources
    {
        internal static System.Drawing.Bitmap save
        {
            get { return new System.Drawing.Bitmap(16, 16); }
        }

        internal static System.Drawing.Bitmap import
        {
            get { return new System.Drawing.Bitmap(16, 16); }
        }
    }
}
