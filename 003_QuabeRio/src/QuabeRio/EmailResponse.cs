/*
 * Carries a send outcome as a flag and message, and a generated attachment as name, path and
 * bytes.
 */
using System.Web;

namespace QuabeRio
{
    public class EmailResponse
    {
        public string Text { get; set; }
        public bool OK { get; set; }
    }
    public class GeneratedAttachment
    {
        public string Name { get; set; }
        public string Path { get; set; }
        public byte[] Content { get; set; }
    }

}
