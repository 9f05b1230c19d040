/*
 * Carries one email channel row as four plain properties; the email text is not checked here.
 */
using System;
using System.Web;

namespace telvorio.Models
{
    /// <summary>
    /// Модель строки грида email_channel.Email_channel
    /// </summary>
    public class email_channelGridViewModel
    {
        public int id { get; set; }

        public string name { get; set; }

        public string email { get; set; }

        public Boolean archived { get; set; }
    }
}
