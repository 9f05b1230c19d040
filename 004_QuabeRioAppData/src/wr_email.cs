/*
 * Holds an email record with sender, recipients, subject, body, send dates and a status id, linked
 * to attachments through wr_email_attachment_r join rows. attachment_list builds a flat list of
 * attachments from those join rows for a stored email and caches it in _attachment_list.
 * AddAttachment appends to that same list, and statusE reads and writes status_id as an
 * EmailStatus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace QuabeRio.AppData
{

    public class wr_email
    {
        /// <summary>
        /// Backing cache for attachment_list; once it holds a list, the getter returns it as is and
        /// later changes to the join rows are not picked up.
        /// </summary>
        public List<wr_email_attachment> _attachment_list { get; set; }
        public List<wr_email_attachment> attachment_list
        {
            get
            {
                // Builds only when nothing is cached, id is above zero and join rows exist.
                // Example: id 12 with three join rows, one without an attachment, yields a list of
                // two.
                if (_attachment_list == null && id > 0 && this.wr_email_attachment_r != null)
                {
                    _attachment_list = this.wr_email_attachment_r.Select(f => f.wr_email_attachment).Where(f => f != null).ToList();
                }
                return _attachment_list;
            }
            set { _attachment_list = value; }
        }
        public void AddAttachment(params wr_email_attachment[] attachments)
        {
            // Reading attachment_list first may build the list from join rows, so new attachments
            // land after the stored ones; a new email with id 0 starts from an empty list.
            if (attachment_list == null)
                attachment_list = new List<wr_email_attachment>();
            attachment_list.AddRange(attachments);
        }
        public EmailStatus statusE
        {
            // A plain cast with no range check, so any status_id value comes back as an
            // EmailStatus.
            get { return (EmailStatus)status_id; }
            set { status_id = (int)value; }
        }

        public string user_name { get; set; }
        public int? first_attachment_id { get; set; }

        public wr_email()
        {
            this.wr_email_attachment_r = new HashSet<wr_email_attachment_r>();
        }

        [Required]
        public int id { get; set; }
        [StringLength(100)]
        public string address_from { get; set; }
        public string address_to { get; set; }
        public string address_bcc { get; set; }
        [StringLength(100)]
        public string subject { get; set; }
        /// <summary>
        /// An empty body passes Required; only null fails.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        public string body { get; set; }
        public DateTime? send_date { get; set; }
        public DateTime? sent_date { get; set; }
        [Required]
        public int user_id { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [StringLength(100)]
        public string from_name { get; set; }
        public int? type_id { get; set; }
        public int? entity_id { get; set; }
        [Required]
        public int status_id { get; set; }
        public string address_cc { get; set; }
    
        public virtual ICollection<wr_email_attachment_r> wr_email_attachment_r { get; set; }
        public virtual wr_enum_value wr_enum_value { get; set; }
    }
}
