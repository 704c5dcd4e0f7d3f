// Event argument class and handler of AxcomBoxPayCash1.PrintByDotNet; fields as the multicaster passes and reads them back.
namespace AxcomBoxPayCash
{
    /// <summary>
    /// Handler signature for the print request: subscribers receive the sending host and one
    /// argument object that carries every print setting.
    /// </summary>
    public delegate void __comBoxPayCash1_PrintByDotNetEventHandler(object sender, __comBoxPayCash1_PrintByDotNetEvent e);

    /// <summary>
    /// The values are public fields rather than properties, so a handler can overwrite them in
    /// place on the object it was given.
    /// </summary>
    public class __comBoxPayCash1_PrintByDotNetEvent
    {
        public string outTemplateFileName;
        public string outOLEConnectionString;
        public string outFormulas;
        public string outSQLQuery;
        public bool doPreview;

        /// <summary>
        /// Copies the five values in parameter order without checks, so any of the strings may be
        /// null.
        /// </summary>
        public __comBoxPayCash1_PrintByDotNetEvent(string outTemplateFileName, string outOLEConnectionString, string outFormulas, string outSQLQuery, bool doPreview)
        {
            this.outTemplateFileName = outTemplateFileName;
            this.outOLEConnectionString = outOLEConnectionString;
            this.outFormulas = outFormulas;
            this.outSQLQuery = outSQLQuery;
            this.doPreview = doPreview;
        }
    }
}
