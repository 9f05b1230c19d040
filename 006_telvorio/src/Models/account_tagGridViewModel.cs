/*
 * One grid row for an account tag: its name, comment, archived state and common_tag flag.
 */
using System.ComponentModel.DataAnnotations;
using QuabeRio;

namespace telvorio.Models
{
    public class account_tagGridViewModel
    {
        public int id {get; set;}
        public string name {get; set;}
        public bool archived {get; set;}
        public string comment {get; set;}
        public bool common_tag {get; set;}
    }
}
