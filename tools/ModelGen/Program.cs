// ModelGen: rebuilds the database-first metadata of QuabeRio.AppData.Entities (csdl/ssdl/msl) and the
// PostgreSQL schema (schema.sql) from the compiled entity classes, by reflection.
// Usage: mono ModelGen.exe <QuabeRio.AppData.dll> <model.txt> <output dir>
// model.txt holds what the classes cannot tell: helper properties, keys of types without id, views and
// their schemas, the foreign-key column of each navigation that naming alone does not settle.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;

/// <summary>
/// Loads a compiled assembly by reflection, finds its DbContext subclass named Entities, and turns
/// each DbSet element type into an Entity with mapped columns, a key and navigation properties.
/// Main runs the stages in a fixed order: ReadConfig, then ReadEntity for every entity, then the
/// AllRefs snapshot, then PairNavigations, then BuildAssociations. Each stage reads what the
/// earlier ones left in the shared static tables and Nav objects. BuildAssociations resolves a
/// foreign-key column for each navigation, removes navigations it cannot resolve and records why in
/// Problems. The surviving associations feed four writers: the conceptual, storage and mapping XML
/// for Entity Framework, and a PostgreSQL script of tables and foreign keys.
/// </summary>
static class Program
{
    /// <summary>
    /// Both values are written as attributes of the storage schema root in Ssdl.
    /// </summary>
    const string Provider = "Npgsql", ProviderManifestToken = "15";
    const string ContainerName = "Entities", StoreNamespace = "QuabeRio.AppData.Store";
    /// <summary>
    /// The CLR decimal carries no precision, so every decimal column gets this one in the
    /// conceptual, storage and SQL output alike, which gives numeric(19,6) in SQL.
    /// </summary>
    const int DecimalPrecision = 19, DecimalScale = 6;

    /// <summary>
    /// Edm is the conceptual type name and Store the PostgreSQL type name used by the storage
    /// schema and the SQL. MaxLength is set only for strings with a length attribute, and that also
    /// makes Store varchar.
    /// </summary>
    class Prop { public string Name, Edm, Store; public Type Clr; public bool Nullable; public int? MaxLength; }
    /// <summary>
    /// Order is the property's index in its class's sorted property list and drives pairing and
    /// output order. Inverse links a collection and a reference that form one association. Assoc is
    /// set only for navigations that BuildAssociations keeps.
    /// </summary>
    class Nav { public Entity Owner; public string Name; public Entity Target; public bool Many; public int Order; public Nav Inverse; public Assoc Assoc; }
    class Entity
    {
        /// <summary>
        /// Set is the DbSet property name and names the conceptual entity set, while Name names the
        /// store table. Schema is set in ReadEntity from the view entry or the wr_ prefix rule.
        /// </summary>
        public string Name, Set, Schema; public Type Clr; public bool View;
        public List<Prop> Props = new List<Prop>(); public List<string> Key = new List<string>();
        /// <summary>
        /// AllRefs is a copy of the reference navigations taken before pairing. Unlike Navs, it
        /// keeps references that BuildAssociations later removes, so FindFk still counts them.
        /// </summary>
        public List<Nav> Navs = new List<Nav>(), AllRefs;
        /// <summary>
        /// Looks a column up by exact name and returns null when there is no such mapped column;
        /// callers use it as an existence test.
        /// </summary>
        public Prop P(string n) => Props.FirstOrDefault(p => p.Name == n);
    }
    /// <summary>
    /// Principal is the referenced entity and Dependent holds column Fk. Either navigation may be
    /// null when only one side exists. Required follows the fk column's nullability and becomes
    /// multiplicity 1 rather than 0..1.
    /// </summary>
    class Assoc { public string Name; public Entity Principal, Dependent; public string Fk; public Nav RefNav, CollNav; public bool Required; }

    /// <summary>
    /// Keyed by simple class name; EntityOf also compares the namespace and the Type itself before
    /// accepting a match.
    /// </summary>
    static readonly Dictionary<string, Entity> Entities = new Dictionary<string, Entity>();
    /// <summary>
    /// Filled by ReadConfig and keyed by type name or by type.property text. Excluded drops
    /// columns, Skipped drops navigations, ForcedTables overrides IsView, GivenIds suppresses
    /// identity, and NoConstraint suppresses the SQL foreign key.
    /// </summary>
    static readonly HashSet<string> Excluded = new HashSet<string>(), Skipped = new HashSet<string>(), ForcedTables = new HashSet<string>(), GivenIds = new HashSet<string>(), NoConstraint = new HashSet<string>();
    static readonly Dictionary<string, string[]> Keys = new Dictionary<string, string[]>();
    /// <summary>
    /// Fks maps type.reference to a column name and takes precedence over the search in FindFk.
    /// Inverses holds each pair in both directions, so a lookup works from either end.
    /// </summary>
    static readonly Dictionary<string, string> Views = new Dictionary<string, string>(), Fks = new Dictionary<string, string>(), Inverses = new Dictionary<string, string>();
    /// <summary>
    /// Notes gathered by all stages; Main prints them to standard error after the files are
    /// written.
    /// </summary>
    static readonly List<string> Problems = new List<string>();
    /// <summary>
    /// Namespace of the context class, set in Main before ReadEntity runs; EntityOf recognizes only
    /// types from this namespace.
    /// </summary>
    static string Ns;

    static int Main(string[] args)
    {
        // The full path lets the resolver below find dependency assemblies beside the input
        // assembly, whatever the current directory is.
        var dll = Path.GetFullPath(args[0]);
        // Config is read before any reflection because ReadEntity and the later stages consult its
        // tables.
        ReadConfig(args[1]);
        var outDir = args[2];
        // A dependency is looked up as its simple name plus .dll in the input assembly's folder;
        // returning null leaves the load failure to the runtime.
        AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
        {
            var f = Path.Combine(Path.GetDirectoryName(dll), new AssemblyName(e.Name).Name + ".dll");
            return File.Exists(f) ? Assembly.LoadFrom(f) : null;
        };
        var asm = Assembly.LoadFrom(dll);
        // Single throws unless exactly one type named Entities has a direct base class named
        // DbContext; a subclass further down the hierarchy does not match.
        var ctx = asm.GetTypes().Single(t => t.Name == ContainerName && t.BaseType != null && t.BaseType.Name == "DbContext");
        Ns = ctx.Namespace;
        // Each DbSet<T> property yields one entity, named after T, with the property name as its
        // set name.
        foreach (var p in ctx.GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition().Name == "DbSet`1"))
        {
            var t = p.PropertyType.GetGenericArguments()[0];
            Entities[t.Name] = new Entity { Name = t.Name, Set = p.Name, Clr = t };
        }
        // Every entity must be registered before any ReadEntity call, because EntityOf decides
        // what counts as a navigation by looking in Entities.
        foreach (var e in Entities.Values) ReadEntity(e);
        // Taken after all navigations are read and before BuildAssociations removes any.
        foreach (var e in Entities.Values) e.AllRefs = e.Navs.Where(n => !n.Many).ToList();
        // Each entity acts as principal once, linking its collections with references on their
        // targets.
        foreach (var e in Entities.Values) PairNavigations(e);
        var assocs = BuildAssociations();

        // All four writers share one association list and read Navs after BuildAssociations has
        // pruned them.
        File.WriteAllText(Path.Combine(outDir, "Entities.csdl"), Csdl(assocs).ToString());
        File.WriteAllText(Path.Combine(outDir, "Entities.ssdl"), Ssdl(assocs).ToString());
        File.WriteAllText(Path.Combine(outDir, "Entities.msl"), Msl().ToString());
        File.WriteAllText(Path.Combine(outDir, "schema.sql"), Schema(assocs));
        foreach (var p in Problems) Console.Error.WriteLine(p);
        Console.WriteLine($"{Entities.Count} entity types ({Entities.Values.Count(e => e.View)} views), {assocs.Count} associations, {Problems.Count} notes");
        return 0;
    }

    static void ReadConfig(string path)
    {
        // Text after # is dropped, the rest is split on whitespace, and the first word picks the
        // table to fill; an unknown word throws with the raw line.
        foreach (var raw in File.ReadAllLines(path))
        {
            var line = raw.Split('#')[0].Trim();
            if (line.Length == 0) continue;
            var w = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            switch (w[0])
            {
                case "exclude": foreach (var x in w.Skip(1)) Excluded.Add(x); break;
                case "skip": foreach (var x in w.Skip(1)) Skipped.Add(x); break;
                // The columns must be comma-separated without spaces, because only the second word
                // after the type is read.
                case "key": Keys[w[1]] = w[2].Split(','); break;
                // The schema word is optional and defaults to dbo.
                case "view": Views[w[1]] = w.Length > 2 ? w[2] : "dbo"; break;
                case "table": ForcedTables.Add(w[1]); break;
                case "givenid": GivenIds.Add(w[1]); break;
                case "fk": Fks[w[1]] = w[2]; break;           // fk <type>.<reference nav> <fk column>
                case "nofk": NoConstraint.Add(w[1]); break;   // nofk <type>.<reference nav>: the column may hold 0 for none, no constraint
                case "inverse": Inverses[w[1]] = w[2]; Inverses[w[2]] = w[1]; break; // inverse <type>.<collection> <type>.<reference>
                default: throw new Exception("model.txt: " + raw);
            }
        }
    }

    // A view: named in model.txt, or named like one, or an entity without navigations (the tables without
    // navigations are listed as `table` in model.txt).
    static bool IsView(string n, bool hasNavs) =>
        !ForcedTables.Contains(n) && (Views.ContainsKey(n) || !hasNavs || n.EndsWith("_list") || n.EndsWith("_s") || n.EndsWith("_base") || n.EndsWith("_report")
        || n.Contains("_balance") || n.EndsWith("_view") || n.EndsWith("_dyn") || n.StartsWith("olap_") || n.StartsWith("round_stock_by_range")
        || n == "cert_in" || n == "cert_out" || n.StartsWith("wr_translate_") || n.StartsWith("wr_meta"));

    /// <summary>
    /// Matches by simple attribute class name only, so an attribute from any namespace with that
    /// name counts.
    /// </summary>
    static bool HasAttr(MemberInfo m, string name) => m.CustomAttributes.Any(a => a.AttributeType.Name == name);

    /// <summary>
    /// A null type, such as CollectionItem returns for a non-collection, gives null. Otherwise the
    /// type must come from the context's namespace and be the very Type registered under its name.
    /// </summary>
    static Entity EntityOf(Type t) => t != null && t.Namespace == Ns && Entities.TryGetValue(t.Name, out var e) && e.Clr == t ? e : null;

    /// <summary>
    /// Only a property typed exactly as ICollection&lt;T&gt; counts as a collection; List&lt;T&gt;
    /// or HashSet&lt;T&gt; property types return null here.
    /// </summary>
    static Type CollectionItem(Type t) =>
        t.IsGenericType && t.GetGenericTypeDefinition().Name == "ICollection`1" ? t.GetGenericArguments()[0] : null;

    // Columns are the auto-properties of the generated block: from `id` (when the class has navigations and
    // an id) up to the first navigation property, in declaration order. Hand-written helpers sit before
    // or after that block, or have bodies; model.txt lists the rest.
    static void ReadEntity(Entity e)
    {
        // Sorting by MetadataToken is used as declaration order; both the column block and each
        // navigation's Order depend on it.
        var props = e.Clr.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).OrderBy(p => p.MetadataToken).ToList();
        // A navigation needs a virtual public getter and a type that is a registered entity or an
        // ICollection of one.
        bool IsNav(PropertyInfo p) => p.GetGetMethod().IsVirtual && (EntityOf(p.PropertyType) != null || EntityOf(CollectionItem(p.PropertyType)) != null);
        var firstNav = props.FindIndex(IsNav);
        var idIndex = props.FindIndex(p => p.Name == "id");
        // Example: properties [name, id, code, orders (navigation), total] give firstNav 3,
        // idIndex 1 and start 1. So only id and code become columns: name lies before id and total
        // after the first navigation. Without a navigation, or without an id before it, start is
        // 0.
        int start = firstNav >= 0 && idIndex >= 0 && idIndex < firstNav ? idIndex : 0;
        for (int i = 0; i < props.Count; i++)
        {
            var p = props[i];
            var full = e.Name + "." + p.Name;
            // Navigations are collected wherever they sit in the class, before the column block
            // checks below apply.
            if (IsNav(p))
            {
                if (Skipped.Contains(full)) continue;
                var coll = CollectionItem(p.PropertyType);
                // Order is the index among all sorted properties, not among navigations only.
                e.Navs.Add(new Nav { Owner = e, Name = p.Name, Target = EntityOf(coll ?? p.PropertyType), Many = coll != null, Order = i });
                continue;
            }
            // When the class has no navigation, every property from index 0 onward is a column
            // candidate.
            if (Excluded.Contains(full) || (firstNav >= 0 && i > firstNav) || i < start) continue;
            var get = p.GetGetMethod(); var set = p.GetSetMethod();
            // Only public instance auto-properties with both accessors qualify: the
            // compiler-generated getter marks an auto-property, so properties with bodies and
            // NotMapped ones drop out here without a note.
            if (get == null || set == null || get.IsStatic || !HasAttr(get, "CompilerGeneratedAttribute") || HasAttr(p, "NotMappedAttribute")) continue;
            var prop = MapType(p);
            // Enums and unmapped types are noted and skipped, so the run continues.
            if (prop == null) { Problems.Add($"not a column type: {full} ({p.PropertyType})"); continue; }
            e.Props.Add(prop);
        }
        // Navs counts only navigations that were not skipped, so skipping every navigation of a
        // class makes it a view by the no-navigation rule.
        e.View = IsView(e.Name, e.Navs.Count > 0);
        // Views take their schema from model.txt or default to dbo. Tables go to quaberio when the
        // name starts with wr_, and to dbo otherwise.
        e.Schema = e.View ? (Views.TryGetValue(e.Name, out var s) ? s : "dbo") : (e.Name.StartsWith("wr_") ? "quaberio" : "dbo");
        // Key precedence: a model.txt key first, then a column named id, otherwise a note and an
        // empty key.
        if (Keys.TryGetValue(e.Name, out var k)) e.Key.AddRange(k);
        else if (e.P("id") != null) e.Key.Add("id");
        else Problems.Add("no key: " + e.Name);
        // Key columns are forced non-nullable, which matters for strings. A Nullable<T> value-type
        // key is reported and left nullable instead.
        foreach (var kp in e.Key)
        {
            var p = e.P(kp);
            if (p == null) Problems.Add($"key column missing: {e.Name}.{kp}");
            else if (p.Nullable && p.Clr.IsValueType) Problems.Add($"nullable key column: {e.Name}.{kp}");
            else p.Nullable = false;
        }
    }

    /// <summary>
    /// Returns null for enums and any type without a mapping below. Reference types start nullable
    /// and become non-nullable only with a Required attribute; value types are nullable only as
    /// Nullable&lt;T&gt;.
    /// </summary>
    static Prop MapType(PropertyInfo pi)
    {
        var t = pi.PropertyType;
        var under = Nullable.GetUnderlyingType(t);
        var nullable = under != null || !t.IsValueType;
        var b = under ?? t;
        var p = new Prop { Name = pi.Name, Clr = t, Nullable = nullable };
        if (!t.IsValueType && HasAttr(pi, "RequiredAttribute")) p.Nullable = false;
        if (b.IsEnum) return null;
        switch (Type.GetTypeCode(b))
        {
            case TypeCode.Int32: p.Edm = "Int32"; p.Store = "int4"; break;
            case TypeCode.Int64: p.Edm = "Int64"; p.Store = "int8"; break;
            case TypeCode.Int16: p.Edm = "Int16"; p.Store = "int2"; break;
            case TypeCode.Boolean: p.Edm = "Boolean"; p.Store = "bool"; break;
            case TypeCode.Decimal: p.Edm = "Decimal"; p.Store = "numeric"; break;
            case TypeCode.Double: p.Edm = "Double"; p.Store = "float8"; break;
            case TypeCode.Single: p.Edm = "Single"; p.Store = "float4"; break;
            case TypeCode.DateTime: p.Edm = "DateTime"; p.Store = "timestamp"; break;
            case TypeCode.String:
                p.Edm = "String";
                var len = pi.CustomAttributes.FirstOrDefault(a => a.AttributeType.Name == "StringLengthAttribute" || a.AttributeType.Name == "MaxLengthAttribute");
                // The first constructor argument of the length attribute becomes MaxLength. A
                // MaxLength attribute without arguments leaves it null, and the column is text.
                if (len != null && len.ConstructorArguments.Count > 0) p.MaxLength = (int)len.ConstructorArguments[0].Value;
                p.Store = p.MaxLength != null ? "varchar" : "text";
                break;
            default:
                // Guid, TimeSpan and byte[] have no TypeCode of their own and fall into Object, so
                // they are matched by type here.
                if (b == typeof(Guid)) { p.Edm = "Guid"; p.Store = "uuid"; }
                else if (b == typeof(TimeSpan)) { p.Edm = "Time"; p.Store = "time"; }
                else if (b == typeof(byte[])) { p.Edm = "Binary"; p.Store = "bytea"; }
                else return null;
                break;
        }
        return p;
    }

    static int Suffix(string name, string stem) => name == stem ? 0 : int.TryParse(name.Substring(stem.Length), out var n) ? n : -1;

    // EF's database-first naming numbers both ends of the associations between two tables in the same
    // order: the n-th reference on the dependent (ordered as declared) pairs with the n-th collection on
    // the principal. model.txt overrides that where the classes say otherwise.
    static void PairNavigations(Entity principal)
    {
        // Collections are grouped by target, so each group is matched only against that
        // dependent's references back to this principal.
        foreach (var group in principal.Navs.Where(n => n.Many).GroupBy(n => n.Target))
        {
            var dep = group.Key;
            // Ends named as inverses in model.txt are left out of ordinal pairing on both sides,
            // so they cannot shift the positions of the others.
            var colls = group.Where(c => !Inverses.ContainsKey(principal.Name + "." + c.Name)).OrderBy(c => c.Order).ToList();
            var refs = dep.Navs.Where(r => !r.Many && r.Target == principal && !Inverses.ContainsKey(dep.Name + "." + r.Name)).OrderBy(r => r.Order).ToList();
            // Explicit inverses are linked first. other is type.name text compared with the
            // dependent's own type.name, so an inverse that names a third type is reported as not
            // found.
            foreach (var c in group.Where(c => Inverses.ContainsKey(principal.Name + "." + c.Name)))
            {
                var other = Inverses[principal.Name + "." + c.Name];
                var r = dep.Navs.FirstOrDefault(n => dep.Name + "." + n.Name == other);
                if (r == null) Problems.Add($"inverse {other} of {principal.Name}.{c.Name} not found");
                else { c.Inverse = r; r.Inverse = c; }
            }
            // Example: collections A (Order 3) and B (Order 5) with references X (Order 2) and Y
            // (Order 7) pair as A-X and B-Y. With unequal counts nothing in the group is paired, a
            // note is written if any collection exists, and the ends keep Inverse null.
            if (colls.Count == refs.Count)
                for (int i = 0; i < colls.Count; i++) { colls[i].Inverse = refs[i]; refs[i].Inverse = colls[i]; }
            else if (colls.Count > 0)
                Problems.Add($"cannot pair by order: {principal.Name}.[{string.Join(",", colls.Select(c => c.Name))}] with {dep.Name}.[{string.Join(",", refs.Select(r => r.Name))}]");
        }
    }

    // The foreign-key column of a reference: named in model.txt, else the one column that names the target
    // (<target>_id, <target>_id_<role>, <role>_<target>_id; wr_ dropped: wr_user -> user_id; wr_user also
    // wr_creator/wr_modifier, wr_file file_id_<role>, location stock_id_<role>) when the reference is the only
    // one to that target. Two references to wr_user over wr_creator and wr_modifier pair in that order.
    static List<string> FkCandidates(Entity dep, Entity target)
    {
        var stems = new List<string> { target.Name };
        if (target.Name.StartsWith("wr_")) stems.Add(target.Name.Substring(3));
        if (target.Name == "location") stems.Add("stock");
        if (target.Name == "account_tag") stems.Add("tag");
        var exact = stems.Select(s => s + "_id").FirstOrDefault(n => dep.P(n) != null);
        if (exact != null) return new List<string> { exact };
        // A column ending in _id whose prefix is itself an entity name is excluded, so for target
        // user a column x_user_id is dropped when x_user is an entity.
        var c = dep.Props.Where(p => p.Edm == "Int32" && stems.Any(s => p.Name.StartsWith(s + "_id_") || p.Name.EndsWith("_" + s + "_id"))
            && !(p.Name.EndsWith("_id") && Entities.ContainsKey(p.Name.Substring(0, p.Name.Length - 3)))).Select(p => p.Name).ToList();
        // wr_creator and wr_modifier are added by name alone, without the Int32 check.
        if (target.Name == "wr_user") c.AddRange(new[] { "wr_creator", "wr_modifier" }.Where(n => dep.P(n) != null));
        return c;
    }

    /// <summary>
    /// Returns the fk column of reference r on dep, or null when it cannot be settled. A model.txt
    /// entry wins; otherwise columns claimed by other references' model.txt entries to the same
    /// target are removed from the candidates.
    /// </summary>
    static string FindFk(Entity dep, Nav r)
    {
        if (Fks.TryGetValue(dep.Name + "." + r.Name, out var fk)) return fk;
        // Counts references from AllRefs, so ones already dropped from Navs still count, and
        // leaves out those with a model.txt fk.
        var refs = dep.AllRefs.Where(n => n.Target == r.Target && !Fks.ContainsKey(dep.Name + "." + n.Name)).OrderBy(n => n.Order).ToList();
        var taken = dep.Navs.Where(n => !n.Many && n.Target == r.Target && Fks.ContainsKey(dep.Name + "." + n.Name)).Select(n => Fks[dep.Name + "." + n.Name]);
        var cands = FkCandidates(dep, r.Target).Except(taken).ToList();
        // With at most one such reference, exactly one remaining candidate is required; zero or
        // several give null.
        if (refs.Count <= 1) return cands.Count == 1 ? cands[0] : null;
        // With several references, the bare <target>_id column is dropped as ambiguous, and for
        // wr_user the creator and modifier columns are added when present.
        cands = FkCandidates(dep, r.Target).Where(n => n != r.Target.Name + "_id").Concat(new[] { "wr_creator", "wr_modifier" }.Where(n => r.Target.Name == "wr_user" && dep.P(n) != null)).Distinct().Except(taken).ToList();
        // Example: two unconfigured references to wr_user; the first declared gets wr_creator and
        // the second wr_modifier. Any other case with several references returns null and is left
        // to model.txt.
        if (r.Target.Name == "wr_user" && refs.Count == 2 && cands.Count == 2 && cands.Contains("wr_creator") && cands.Contains("wr_modifier"))
            return refs.IndexOf(r) == 0 ? "wr_creator" : "wr_modifier";
        return null;
    }

    /// <summary>
    /// Creates one association per resolved foreign key and gives each kept navigation its Assoc.
    /// Navigations that cannot be resolved are removed from their owner's Navs and noted.
    /// </summary>
    static List<Assoc> BuildAssociations()
    {
        var list = new List<Assoc>();
        var names = new HashSet<string>();
        // Dependents are visited by name. For each one the loop takes its references in
        // declaration order, then every principal collection of it that has no inverse. The ToList
        // matters because the body removes from Navs while the loop runs.
        foreach (var dep in Entities.Values.OrderBy(e => e.Name))
            foreach (var nav in dep.Navs.Where(n => !n.Many).OrderBy(n => n.Order).Concat(Entities.Values.SelectMany(p => p.Navs).Where(c => c.Many && c.Target == dep && c.Inverse == null)).ToList())
            {
                // A collection's owner is the principal; for a reference it is the target.
                var principal = nav.Many ? nav.Owner : nav.Target;
                var key = nav.Many ? principal.Name + "." + nav.Name : dep.Name + "." + nav.Name;
                // A collection has no column of its own, so only a model.txt entry under
                // principal.collection can name its fk here.
                string fk = nav.Many ? (Fks.TryGetValue(key, out var f) ? f : null) : FindFk(dep, nav);
                // Fallback for a lone collection to this dependent when the dependent has no
                // reference back. FindFk runs with a nameless reference, so naming alone settles
                // the column.
                if (fk == null && nav.Many && principal.Navs.Count(n => n.Many && n.Target == dep) == 1)
                {
                    var refsTo = dep.Navs.Count(n => !n.Many && n.Target == principal);
                    if (refsTo == 0) fk = FindFk(dep, new Nav { Owner = dep, Target = principal });
                }
                var fp = fk == null ? null : dep.P(fk);
                // A composite or missing principal key, or an fk that is not a column of dep,
                // drops the navigation and its inverse and records why.
                if (principal.Key.Count != 1 || fp == null)
                {
                    Problems.Add($"unpaired navigation: {key} ({(nav.Many ? "collection of " + dep.Name : principal.Name)}){(fk != null && fp == null ? " fk column missing: " + fk : "")}");
                    (nav.Many ? principal : dep).Navs.Remove(nav);
                    if (nav.Inverse != null) { nav.Inverse.Owner.Navs.Remove(nav.Inverse); Problems.Add($"unpaired navigation: {nav.Inverse.Owner.Name}.{nav.Inverse.Name} (inverse of the above)"); }
                    continue;
                }
                var pk = principal.P(principal.Key[0]);
                // The fk column must have the principal key's conceptual type; an Int64 column
                // referring to an Int32 id is refused, and only this navigation is removed.
                if (pk.Edm != fp.Edm) { Problems.Add($"type mismatch {key}: {fk} {fp.Edm} vs {principal.Name}.{pk.Name} {pk.Edm}"); (nav.Many ? principal : dep).Navs.Remove(nav); continue; }
                // The name comes from dependent and column, so two navigations resolving to one
                // column would collide; the second is dropped together with its inverse.
                var name = "FK_" + dep.Name + "_" + fk;
                if (!names.Add(name)) { Problems.Add($"two navigations on one column: {key} -> {fk}"); (nav.Many ? principal : dep).Navs.Remove(nav); if (nav.Inverse != null) nav.Inverse.Owner.Navs.Remove(nav.Inverse); continue; }
                // Required follows the fk column: non-nullable means every dependent row must have
                // a principal.
                var a = new Assoc { Name = name, Principal = principal, Dependent = dep, Fk = fk, Required = !fp.Nullable,
                    RefNav = nav.Many ? null : nav, CollNav = nav.Many ? nav : nav.Inverse };
                // When the visited navigation is a reference, its paired collection becomes
                // CollNav, so paired collections get their Assoc without being visited.
                if (a.RefNav != null) a.RefNav.Assoc = a;
                if (a.CollNav != null) a.CollNav.Assoc = a;
                list.Add(a);
            }
        return list;
    }

    /// <summary>
    /// XML namespaces of the conceptual, storage and mapping schemas, and of the annotation and
    /// store-generator attributes used in them.
    /// </summary>
    static readonly XNamespace EdmNs = "http://schemas.microsoft.com/ado/2009/11/edm",
        SsdlNs = "http://schemas.microsoft.com/ado/2009/11/edm/ssdl",
        Cs = "http://schemas.microsoft.com/ado/2009/11/mapping/cs",
        Ann = "http://schemas.microsoft.com/ado/2009/02/edm/annotation",
        Store = "http://schemas.microsoft.com/ado/2007/12/edm/EntityStoreSchemaGenerator";

    /// <summary>
    /// Ordinal ordering keeps entity order stable across runs in every output.
    /// </summary>
    static IEnumerable<Entity> Sorted => Entities.Values.OrderBy(e => e.Name, StringComparer.Ordinal);

    /// <summary>
    /// Roles are P for the principal and D for the dependent in every association; a collection
    /// navigates from P to D and a reference from D to P.
    /// </summary>
    static XElement Csdl(List<Assoc> assocs)
    {
        XNamespace n = EdmNs;
        var schema = new XElement(n + "Schema", new XAttribute("Namespace", Ns), new XAttribute("Alias", "Self"),
            new XAttribute(XNamespace.Xmlns + "annotation", Ann), new XAttribute(Ann + "UseStrongSpatialTypes", "false"));
        var container = new XElement(n + "EntityContainer", new XAttribute("Name", ContainerName), new XAttribute(Ann + "LazyLoadingEnabled", "true"));
        foreach (var e in Sorted)
            container.Add(new XElement(n + "EntitySet", new XAttribute("Name", e.Set), new XAttribute("EntityType", Ns + "." + e.Name)));
        foreach (var a in assocs)
            container.Add(new XElement(n + "AssociationSet", new XAttribute("Name", a.Name), new XAttribute("Association", Ns + "." + a.Name),
                new XElement(n + "End", new XAttribute("Role", "P"), new XAttribute("EntitySet", a.Principal.Set)),
                new XElement(n + "End", new XAttribute("Role", "D"), new XAttribute("EntitySet", a.Dependent.Set))));
        schema.Add(container);
        foreach (var e in Sorted)
        {
            var et = new XElement(n + "EntityType", new XAttribute("Name", e.Name),
                new XElement(n + "Key", e.Key.Select(k => new XElement(n + "PropertyRef", new XAttribute("Name", k)))));
            foreach (var p in e.Props)
            {
                var x = new XElement(n + "Property", new XAttribute("Name", p.Name), new XAttribute("Type", p.Edm), new XAttribute("Nullable", p.Nullable ? "true" : "false"));
                if (p.MaxLength != null) x.Add(new XAttribute("MaxLength", p.MaxLength));
                if (p.Edm == "String") x.Add(new XAttribute("Unicode", "true"), new XAttribute("FixedLength", "false"));
                if (p.Edm == "Decimal") x.Add(new XAttribute("Precision", DecimalPrecision), new XAttribute("Scale", DecimalScale));
                // Marks the key as database-generated so the model does not send it on insert; the
                // same Identity test drives the storage and SQL output.
                if (Identity(e, p)) x.Add(new XAttribute(Ann + "StoreGeneratedPattern", "Identity"));
                et.Add(x);
            }
            // Each navigation left in Navs is given its Relationship from Assoc, which
            // BuildAssociations set for it.
            foreach (var nav in e.Navs.OrderBy(v => v.Order))
            {
                var a = nav.Assoc;
                et.Add(new XElement(n + "NavigationProperty", new XAttribute("Name", nav.Name), new XAttribute("Relationship", Ns + "." + a.Name),
                    new XAttribute("FromRole", nav.Many ? "P" : "D"), new XAttribute("ToRole", nav.Many ? "D" : "P")));
            }
            schema.Add(et);
        }
        foreach (var a in assocs)
            schema.Add(new XElement(n + "Association", new XAttribute("Name", a.Name),
                new XElement(n + "End", new XAttribute("Role", "P"), new XAttribute("Type", Ns + "." + a.Principal.Name), new XAttribute("Multiplicity", a.Required ? "1" : "0..1")),
                new XElement(n + "End", new XAttribute("Role", "D"), new XAttribute("Type", Ns + "." + a.Dependent.Name), new XAttribute("Multiplicity", "*")),
                new XElement(n + "ReferentialConstraint",
                    new XElement(n + "Principal", new XAttribute("Role", "P"), new XElement(n + "PropertyRef", new XAttribute("Name", a.Principal.Key[0]))),
                    new XElement(n + "Dependent", new XAttribute("Role", "D"), new XElement(n + "PropertyRef", new XAttribute("Name", a.Fk))))));
        return schema;
    }

    /// <summary>
    /// Identity applies only to a table, not a view, whose sole key is an Int32 named id and that
    /// is not listed as givenid.
    /// </summary>
    static bool Identity(Entity e, Prop p) => !e.View && !GivenIds.Contains(e.Name) && p.Name == "id" && e.Key.Count == 1 && e.Key[0] == "id" && p.Edm == "Int32";

    /// <summary>
    /// Mirrors Csdl in store terms: sets and types are named after the entity rather than its
    /// DbSet, types are PostgreSQL names, and each set records Tables or Views with its schema and
    /// table name.
    /// </summary>
    static XElement Ssdl(List<Assoc> assocs)
    {
        XNamespace n = SsdlNs;
        var schema = new XElement(n + "Schema", new XAttribute("Namespace", StoreNamespace), new XAttribute("Alias", "Self"),
            new XAttribute("Provider", Provider), new XAttribute("ProviderManifestToken", ProviderManifestToken),
            new XAttribute(XNamespace.Xmlns + "store", Store));
        var container = new XElement(n + "EntityContainer", new XAttribute("Name", "EntitiesStoreContainer"));
        foreach (var e in Sorted)
            container.Add(new XElement(n + "EntitySet", new XAttribute("Name", e.Name), new XAttribute("EntityType", StoreNamespace + "." + e.Name),
                new XAttribute(Store + "Type", e.View ? "Views" : "Tables"), new XAttribute("Schema", e.Schema), new XAttribute("Table", e.Name)));
        // Associations touching a view are left out of the storage model only; they stay in the
        // conceptual model.
        var tableAssocs = assocs.Where(a => !a.Principal.View && !a.Dependent.View).ToList();
        foreach (var a in tableAssocs)
            container.Add(new XElement(n + "AssociationSet", new XAttribute("Name", a.Name), new XAttribute("Association", StoreNamespace + "." + a.Name),
                new XElement(n + "End", new XAttribute("Role", "P"), new XAttribute("EntitySet", a.Principal.Name)),
                new XElement(n + "End", new XAttribute("Role", "D"), new XAttribute("EntitySet", a.Dependent.Name))));
        schema.Add(container);
        foreach (var e in Sorted)
        {
            var et = new XElement(n + "EntityType", new XAttribute("Name", e.Name),
                new XElement(n + "Key", e.Key.Select(k => new XElement(n + "PropertyRef", new XAttribute("Name", k)))));
            foreach (var p in e.Props)
            {
                var x = new XElement(n + "Property", new XAttribute("Name", p.Name), new XAttribute("Type", p.Store), new XAttribute("Nullable", p.Nullable ? "true" : "false"));
                if (p.MaxLength != null) x.Add(new XAttribute("MaxLength", p.MaxLength));
                if (p.Store == "numeric") x.Add(new XAttribute("Precision", DecimalPrecision), new XAttribute("Scale", DecimalScale));
                if (Identity(e, p)) x.Add(new XAttribute("StoreGeneratedPattern", "Identity"));
                et.Add(x);
            }
            schema.Add(et);
        }
        foreach (var a in tableAssocs)
            schema.Add(new XElement(n + "Association", new XAttribute("Name", a.Name),
                new XElement(n + "End", new XAttribute("Role", "P"), new XAttribute("Type", StoreNamespace + "." + a.Principal.Name), new XAttribute("Multiplicity", a.Required ? "1" : "0..1")),
                new XElement(n + "End", new XAttribute("Role", "D"), new XAttribute("Type", StoreNamespace + "." + a.Dependent.Name), new XAttribute("Multiplicity", "*")),
                new XElement(n + "ReferentialConstraint",
                    new XElement(n + "Principal", new XAttribute("Role", "P"), new XElement(n + "PropertyRef", new XAttribute("Name", a.Principal.Key[0]))),
                    new XElement(n + "Dependent", new XAttribute("Role", "D"), new XElement(n + "PropertyRef", new XAttribute("Name", a.Fk))))));
        return schema;
    }

    /// <summary>
    /// Maps each entity set to the store set of the same entity, with each column bound to a
    /// property of the same name. No association mappings are written; every association carries a
    /// referential constraint on a scalar fk property.
    /// </summary>
    static XElement Msl()
    {
        XNamespace n = Cs;
        var container = new XElement(n + "EntityContainerMapping", new XAttribute("StorageEntityContainer", "EntitiesStoreContainer"), new XAttribute("CdmEntityContainer", ContainerName));
        foreach (var e in Sorted)
            container.Add(new XElement(n + "EntitySetMapping", new XAttribute("Name", e.Set),
                new XElement(n + "EntityTypeMapping", new XAttribute("TypeName", Ns + "." + e.Name),
                    new XElement(n + "MappingFragment", new XAttribute("StoreEntitySet", e.Name),
                        e.Props.Select(p => new XElement(n + "ScalarProperty", new XAttribute("Name", p.Name), new XAttribute("ColumnName", p.Name)))))));
        return new XElement(n + "Mapping", new XAttribute("Space", "C-S"), container);
    }

    /// <summary>
    /// Double quotes keep the identifier's case in PostgreSQL.
    /// </summary>
    static string Q(string id) => "\"" + id + "\"";

    /// <summary>
    /// Example: a decimal gives numeric(19,6), a string with MaxLength 50 gives varchar(50), and
    /// other columns use their Store name.
    /// </summary>
    static string SqlType(Prop p) =>
        p.Store == "numeric" ? $"numeric({DecimalPrecision},{DecimalScale})" : p.Store == "varchar" ? $"varchar({p.MaxLength})" : p.Store;

    /// <summary>
    /// Writes only tables, after creating the three schemas. Foreign keys follow all tables as
    /// ALTER TABLE statements, so table order does not matter.
    /// </summary>
    static string Schema(List<Assoc> assocs)
    {
        var sb = new StringBuilder();
        sb.AppendLine("-- Generated by tools/ModelGen from the QuabeRio.AppData entity classes: tables of the Entities model.");
        sb.AppendLine("-- Views (schema views and the view entities in dbo/quaberio) are created by views.sql.");
        foreach (var s in new[] { "dbo", "quaberio", "views" }) sb.AppendLine($"CREATE SCHEMA IF NOT EXISTS {s};");
        sb.AppendLine();
        foreach (var e in Sorted.Where(e => !e.View))
        {
            sb.AppendLine($"CREATE TABLE {e.Schema}.{Q(e.Name)} (");
            // Example for an Int32 id key: "id" int4 GENERATED BY DEFAULT AS IDENTITY NOT NULL; BY
            // DEFAULT still accepts explicit ids, which givenid tables rely on.
            var lines = e.Props.Select(p => $"    {Q(p.Name)} {SqlType(p)}{(Identity(e, p) ? " GENERATED BY DEFAULT AS IDENTITY" : "")}{(p.Nullable ? "" : " NOT NULL")}").ToList();
            // The primary-key constraint goes last, so the comma join leaves no trailing comma.
            lines.Add($"    CONSTRAINT {Q("PK_" + e.Name)} PRIMARY KEY ({string.Join(", ", e.Key.Select(Q))})");
            sb.AppendLine(string.Join(",\n", lines));
            sb.AppendLine(");");
        }
        sb.AppendLine();
        // A foreign key is skipped when either end is a view or when its reference is listed as
        // nofk. An association with only a collection has no RefNav and always gets its
        // constraint.
        foreach (var a in assocs.Where(a => !a.Principal.View && !a.Dependent.View && (a.RefNav == null || !NoConstraint.Contains(a.Dependent.Name + "." + a.RefNav.Name))))
            sb.AppendLine($"ALTER TABLE {a.Dependent.Schema}.{Q(a.Dependent.Name)} ADD CONSTRAINT {Q(a.Name)} FOREIGN KEY ({Q(a.Fk)}) REFERENCES {a.Principal.Schema}.{Q(a.Principal.Name)} ({Q(a.Principal.Key[0])});");
        return sb.ToString();
    }
}
