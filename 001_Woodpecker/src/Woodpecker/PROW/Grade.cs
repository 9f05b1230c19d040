/*
 * Grade record: name and short name, clear, finger-jointed, laminated and reject texts, a number
 * and notes, with Id, Gid and CustomData.
 */
using System;

namespace Woodpecker.PROW
{
    public class Grade
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public string Clear { get; set; }
        public string FingerJointed { get; set; }
        public string Laminated { get; set; }
        public string Reject { get; set; }
        public string Notes { get; set; }
        public int Number { get; set; }
        public Guid Gid { get; set; }
        public object CustomData { get; set; }
    }
}
