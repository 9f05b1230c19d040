namespace QuabeRio.AppData
{
    using System;
    using System.Linq;

    public partial class processing_step
    {
        /// <summary>
        /// Not mapped: the step's display name is its team's name.
        /// </summary>
        public string name_processed { get { return processing_team_c?.name_c; } }

        /// <summary>
        /// Not mapped: a step counts as processed when it ends; an open step has no such time.
        /// </summary>
        public DateTime? processing_date_time { get { return end_time; } }

        /// <summary>
        /// Not mapped: the step of the same work that started last before this one.
        /// </summary>
        public processing_step processing_step1
        {
            get { return processing_work?.processing_step.Where(m => m.start_time < start_time).OrderByDescending(m => m.start_time).FirstOrDefault(); }
        }
    }
}
