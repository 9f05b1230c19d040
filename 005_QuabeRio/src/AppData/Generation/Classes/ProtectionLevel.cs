/*
 * Describes which record operations are allowed through three flags (create, read, update) plus a
 * separate disabled flag, and offers shared preset instances that FromString picks by name.
 * Equality and the == and != operators compare the four flags, so a new instance built with the
 * same flags as a preset counts as equal to it.
 */
namespace QuabeRio.AppData.Generation.Classes {

    public class ProtectionLevel {

        public bool Create { get; private set; }
        public bool Read { get; private set; }
        public bool Update { get; private set; }
        public bool disabled { get; private set; }

        public ProtectionLevel(bool create, bool read, bool update, bool disabled) {
            Create = create;
            Read = read;
            Update = update;
            this.disabled = disabled;
        }

        /// <summary>
        /// The match is exact and case-sensitive, and anything unrecognised falls back to Full:
        /// "ReadOnly" gives ReadOnly, while "readonly", an empty string or null all give Full.
        /// </summary>
        public static ProtectionLevel FromString(string protection) {
            if (protection == "ReadOnly") return ReadOnly;
            if (protection == "AddOnly") return AddOnly;
            if (protection == "ModifyOnly") return ModifyOnly;
            if (protection == "Add+Read") return Add_Read;
            if (protection == "Disabled") return Disabled;
            return Full;
        }

        public override int GetHashCode() {
            return base.GetHashCode() * Create.GetHashCode() * Read.GetHashCode() 
                   * Update.GetHashCode() * disabled.GetHashCode();
        }

        public override bool Equals(object obj) {
            var a = obj as ProtectionLevel;
            if (a == null) return false;
            // Calls the typed Equals overload below, which compares the four flags rather than
            // references.
            return Equals(a);
        }

        public bool Equals(ProtectionLevel p) {
            return Create == p.Create && Read == p.Read
                   && Update == p.Update && disabled == p.disabled;
        }

        public static bool operator ==(ProtectionLevel a, ProtectionLevel b) {
            // ReferenceEquals covers the case where both are null or both are the same instance.
            // The object casts below keep the null checks from calling this operator again.
            if (ReferenceEquals(a, b)) {
                return true;
            }
            if ((object)a == null || (object)b == null) {
                return false;
            }
            return a.Equals(b);
        }

        public static bool operator !=(ProtectionLevel a, ProtectionLevel b) {
            return !(a == b);
        }

        public static readonly ProtectionLevel Full = new ProtectionLevel(true, true, true, false);
        public static readonly ProtectionLevel ReadOnly = new ProtectionLevel(false, true, false, false);
        public static readonly ProtectionLevel AddOnly = new ProtectionLevel(true, false, false, false);
        /// <summary>
        /// ModifyOnly still allows Read; it differs from Full only in Create being false.
        /// </summary>
        public static readonly ProtectionLevel ModifyOnly = new ProtectionLevel(false, true, true, false);
        public static readonly ProtectionLevel Add_Read = new ProtectionLevel(true, true, false, false);
        /// <summary>
        /// Disabled keeps all three operation flags true, so it differs from Full only in the
        /// disabled flag.
        /// </summary>
        public static readonly ProtectionLevel Disabled = new ProtectionLevel(true, true, true, true);

    }

}
