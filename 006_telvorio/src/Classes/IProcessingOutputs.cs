/*
 * Contract for models holding processing output groups along with a work id, current row, number
 * override and flags that hide packaging or profile and show glue or sawing pattern.
 */
using System.Collections.Generic;
using QuabeRio.AppData;

namespace telvorio.Classes
{
    public interface IProcessingOutputs
    {
        List<processing_output_group> partial_processing_outputs { get; set; }
        int number_override { get; set; }
        int current_row { get; set; }
        int work_id { get; set; }
        bool hide_packaging { get; set; }
        bool hide_profile { get; set; }
        bool show_glue { get; set; }
        bool show_sawing_pattern { get; set; }
    }
}
