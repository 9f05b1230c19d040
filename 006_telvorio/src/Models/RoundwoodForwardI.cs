/*
 * Contract for forwarding roundwood loads: optional forward article and account ids, a yes/no
 * reject inclusion choice, available and forwarded load lists, and articles keyed by int.
 */
using telvorio.Enums;
using System.Collections.Generic;
using QuabeRio;

namespace telvorio.Models
{
    public interface RoundwoodForwardI
    {
        int? forward_article_id { get; set; }
        int? account_id { get; set; }
        YesNo forward_reject_inclusion { get; set; }
        List<IdPairInclude> available_loads { get; set; }
        List<IdPairInclude> forwarded_loads { get; set; }
        Dictionary<int, string> articles { get; set; }
    }
}
