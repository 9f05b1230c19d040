/*
 * Builds the sent-email history for one form, filtered by log type and entity id and ordered
 * newest first. Each email is given its sender's user name, its attachment list and the smallest
 * attachment id. This takes separate queries per email. A second overload opens and disposes its
 * own EntitiesB.
 */
using System.Collections.Generic;
using System.Linq;
using QuabeRio.AppData;
using telvorio.Enums;
using QuabeRio;

namespace telvorio.Classes
{
    public static class EmailLog
    {
        public static List<wr_email> GetLog(EntitiesB db, EmailLogType type_id, int form_id)
        {
            List<wr_email> emails;

            emails = db.wr_email
                .Where(e => e.type_id == (int)type_id && e.entity_id == form_id)
                .OrderByDescending(m => m.send_date)
                .ToList();

            List<wr_email_attachment_r> attach_rels = null;
            foreach (var e in emails)
            {
                // FirstOrDefault followed by .name assumes every user_id matches an existing
                // wr_user.
                e.user_name = db.wr_user.FirstOrDefault(m => m.id == e.user_id).name;
                attach_rels = db.wr_email_attachment_r.Where(m => m.email_id == e.id).ToList();
                if (attach_rels.Count != 0)
                {
                    e.attachment_list = attach_rels.Select(m => m.wr_email_attachment).ToList();
                    // The lowest attachment id is exposed as first_attachment_id; emails with no
                    // attachments get null.
                    e.first_attachment_id = attach_rels.Min(m => m.wr_email_attachment.id);
                }
                else
                {
                    e.first_attachment_id = null;
                }
            }
            return emails;
        }

        public static List<wr_email> GetLog(EmailLogType type_id, int form_id)
        {
            using (var db = new EntitiesB())
            {
                return GetLog(db, type_id, form_id);
            }
        }
    }
}
