namespace QuabeRio
{
    /// <summary>
    /// Holds rendered report bytes together with a file name.
    /// </summary>
    public class PdfWrap
    {
        public string FileName { get; set; }
        public byte[] Binary { get; set; }
    }
}
