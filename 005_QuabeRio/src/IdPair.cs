/*
 * Small data holders that pair an integer id with a name and add fields through inheritance.
 * IdPairArch adds an archived flag and is the base for IdPairInclude, IdPairTitle and
 * IdPairSelect. IdPairTitle is in turn the base for the quantity and int variants, while
 * IdPairLong derives from IdPair. IdComparer lets collections treat any two IhaveId objects as
 * equal when their ids match.
 */
using System.Collections.Generic;

namespace QuabeRio {

    public class IdPair : IIdName {
        public IdPair() { }
        public IdPair(int id_, string name_) {
            id = id_;
            name = name_;
        }
        public int id { get; set; }
        public string name { get; set; }
    }

    public class IdPairArch : IhaveId {
        /// <summary>
        /// Leaves archived at its default of false, the same as the two-argument constructor.
        /// </summary>
        public IdPairArch() { }
        public IdPairArch(int id_, string name_) {
            id = id_;
            name = name_;
            archived = false;
        }
        public IdPairArch(int id_, string name_, bool archived_) {
            id = id_;
            name = name_;
            archived = archived_;
        }
        public int id { get; set; }
        public string name { get; set; }
        public bool archived { get; set; }
    }

    public class IdPairInclude : IdPairArch {

        public bool include { get; set; }
        public string filter { get; set; }
        public int parent_id { get; set; }
     
        public IdPairInclude() {
        }

    }

    public class IdPairQuantity : IdPairTitle {
        public decimal quantity { get; set; }
        public IdPairQuantity() { }
    }

    public class IdPairInt : IdPairTitle {
        public int? number { get; set; }
        public IdPairInt() { }
    }

    public class IdPairLong: IdPair {
        public long? number { get; set; }
        public IdPairLong() { }

        /// <summary>
        /// Leaves name null; only id and number are set.
        /// </summary>
        public IdPairLong(int id_, long? number_) {
            id = id_;
            number = number_;
        }
    }

    public class IdPairTitle : IdPairArch {
        public string title { get; set; }
        public IdPairTitle() { }
    }

    public class IdPairSelect : IdPairArch {
        public object select_custom_data { get; set; }
        public IdPairSelect() { }
    }

    /// <summary>
    /// Equality and hash depend only on id: two objects with id 5 and different names count as one
    /// in Distinct or a HashSet. A null element throws NullReferenceException.
    /// </summary>
    public class IdComparer : IEqualityComparer<IhaveId> {
        public bool Equals(IhaveId el1, IhaveId el2) {
            return el1.id == el2.id;
        }

        public int GetHashCode(IhaveId el) {
            // Returning the id itself keeps equal ids in the same hash bucket, which Equals
            // requires.
            return el.id;
        }

        public IdComparer() { }
    }
}
