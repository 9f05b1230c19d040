/*
 * Contract for models that carry a list of measurement values.
 */
using System.Collections.Generic;
namespace telvorio.Models
{
    public interface IMeasurementValuesModel
    {
        List<MeasurementValue> MeasurementValues { get; set; }
    }
}
