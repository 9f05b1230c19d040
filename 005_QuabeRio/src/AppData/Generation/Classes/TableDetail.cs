/*
 * Declares the enums for where a field is shown (combinable bit flags), what kind of database
 * object a table is, and how two tables are related.
 */
using System;
using System.Data.Entity;
using QuabeRio;

namespace QuabeRio.AppData.Generation.Classes {
    /// <summary>
    /// Each member is a distinct power of two, so values combine bitwise: Form | GridSearch is 1 +
    /// 64 = 65, and HasFlag tests each part separately.
    /// </summary>
    [Flags]
    public enum FieldVisibility {
        Form = 1,
        Grid = 2,
        GridHidden = 4,
        DataSourceOnly = 8,
        Entity = 16,
        EntityGrid = 32,
        GridSearch = 64
    }
    public enum TableType {
        Tabel = 0,
        View = 1,
        Procedure = 2
    }
    public enum RelationshipType {
        None = 0,
        OneToMany = 1,
        ManyToMany = 2,
        ManyToOne = 3
    }
}
