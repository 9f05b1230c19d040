/*
 * Contract for form models exposing a list of missing external mappings.
 */
using System.Collections.Generic;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public interface IMappingsFormModel
    {
        List<external_mapping> MissingMappings { get; set; }
    }
}
