/*
 * Interfaces used by the id and enum-value types: IhaveId exposes a read-only id, IIdName adds a
 * read-only name, and IEnumValue describes a settable enum-value record with sort, archive and
 * custom data fields plus read-only display versions of the custom data.
 */
namespace QuabeRio {
    public interface IEnumValue {
        int id { get; set; }
        string name { get; set; }
        int enum_id { get; set; }
        int? sort_nr { get; set; }
        bool sort_nr_user_set { get; set; }
        string description { get; set; }
        string comment { get; set; }
        bool archived { get; set; }
        string custom_data { get; set; }
        string custom_data2 { get; set; }
        string custom_data3 { get; set; }

        string display_custom_data { get; }
        string display_custom_data2 { get; }
        string display_custom_data3 { get; }
    }

    public interface IIdName : IhaveId {
        string name { get; }
    }

    /// <summary>
    /// IdComparer compares objects through this interface alone, and both IdPairArch and
    /// QuabeRioEnumValueAttribute implement it.
    /// </summary>
    public interface IhaveId {
        int id { get; }
    }
}
