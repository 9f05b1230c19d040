// Stand-in for Telerik Reporting (not served here): only the members the project calls.
// The report definition: sections and items placed in them, built in code or read from a .trdx file
// by ReportXmlSerializer, and laid out to PDF by Processing.ReportProcessor.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Telerik.Reporting.Drawing;

namespace Telerik.Reporting
{
    public class ReportItemBase
    {
        public ReportItemBase()
        {
            Items = new ItemCollection(this);
        }

        public string Name { get; set; }
        public ItemCollection Items { get; }
        public Style Style { get; set; } = new Style();
        public bool Visible { get; set; } = true;
        public List<Binding> Bindings { get; } = new List<Binding>();
        public ReportItemBase Parent { get; internal set; }

        /// <summary>The report this item belongs to.</summary>
        public Report Report
        {
            get
            {
                var item = this;
                while (item != null && !(item is Report)) item = item.Parent;
                return (Report)item;
            }
        }
    }

    public class ItemCollection : IEnumerable<ReportItemBase>
    {
        private readonly ReportItemBase _owner;
        private readonly List<ReportItemBase> _items = new List<ReportItemBase>();

        internal ItemCollection(ReportItemBase owner)
        {
            _owner = owner;
        }

        public int Count => _items.Count;

        public ReportItemBase this[int index] => _items[index];

        /// <summary>The direct child with the given name, or null.</summary>
        public ReportItemBase this[string name] => _items.FirstOrDefault(i => i.Name == name);

        public void Add(ReportItemBase item)
        {
            item.Parent = _owner;
            _items.Add(item);
        }

        public void AddRange(params ReportItemBase[] items)
        {
            foreach (var i in items) Add(i);
        }

        public ReportItemBase[] Find(Type type) => Find(type, false);

        public ReportItemBase[] Find(Type type, bool recursive) => Walk(recursive).Where(type.IsInstanceOfType).ToArray();

        public ReportItemBase[] Find(string name, bool recursive) => Walk(recursive).Where(i => i.Name == name).ToArray();

        private IEnumerable<ReportItemBase> Walk(bool recursive)
        {
            foreach (var i in _items)
            {
                yield return i;
                if (recursive)
                    foreach (var c in i.Items.Walk(true)) yield return c;
            }
        }

        public IEnumerator<ReportItemBase> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Sets a property of the item from an expression when the report is processed.</summary>
    public class Binding
    {
        public string Path { get; set; }
        public string Expression { get; set; }
    }

    /// <summary>An item placed in its container at Left/Top with a Width and Height.</summary>
    public class ReportItem : ReportItemBase
    {
        public Unit Left { get; set; }
        public Unit Top { get; set; }
        public Unit Width { get; set; } = Unit.Cm(3);
        public Unit Height { get; set; } = Unit.Cm(0.5);

        public PointU Location
        {
            get => new PointU(Left, Top);
            set { Left = value.X; Top = value.Y; }
        }

        public SizeU Size
        {
            get => new SizeU(Width, Height);
            set { Width = value.Width; Height = value.Height; }
        }
    }

    public class TextBox : ReportItem
    {
        /// <summary>Plain text, an expression starting with "=", or text with embedded {expressions}.</summary>
        public string Value { get; set; } = "";
        /// <summary>A composite format such as "{0:N2}".</summary>
        public string Format { get; set; }
        public bool CanGrow { get; set; } = true;
    }

    public class PictureBox : ReportItem
    {
        /// <summary>A file path, an expression giving one, or an image (System.Drawing.Image or bytes).</summary>
        public object Value { get; set; }
    }

    public class Panel : ReportItem
    {
    }

    public class Shape : ReportItem
    {
        public object ShapeType { get; set; }
    }

    /// <summary>A line; Direction "EW" is horizontal, "NS" vertical, "NW"/"NE" diagonal.</summary>
    public class LineShape
    {
        public string Direction { get; set; } = "EW";
    }

    public abstract class ReportSource
    {
    }

    public class InstanceReportSource : ReportSource
    {
        public Report ReportDocument { get; set; }
    }

    public class SubReport : ReportItem
    {
        public ReportSource ReportSource { get; set; }
    }

    /// <summary>
    /// A grid bound to its own data source: one header row, one row per record, an optional footer
    /// row. DataSource is an object or an expression (such as "=Fields.lines") taken from the current row;
    /// when unset the rows of the enclosing scope are used.
    /// </summary>
    public class Table : ReportItem
    {
        public object DataSource { get; set; }
        public List<TableColumn> Columns { get; } = new List<TableColumn>();
        public Unit RowHeight { get; set; } = Unit.Cm(0.5);
        public bool ShowHeader { get; set; } = true;
    }

    public class TableColumn
    {
        public Unit Width { get; set; } = Unit.Cm(3);
        public string Header { get; set; } = "";
        public string Value { get; set; } = "";
        public string Footer { get; set; }
        public string Format { get; set; }
        public string TextAlign { get; set; }
    }

    public class Crosstab : Table
    {
    }

    public abstract class ReportSection : ReportItemBase
    {
        public Unit Height { get; set; } = Unit.Cm(1);
        public bool PrintOnFirstPage { get; set; } = true;
        public bool PrintOnLastPage { get; set; } = true;
        /// <summary>None, Before, After or BeforeAndAfter.</summary>
        public string PageBreak { get; set; } = "None";
    }

    public class PageHeaderSection : ReportSection { }
    public class PageFooterSection : ReportSection { }
    public class ReportHeaderSection : ReportSection { }
    public class ReportFooterSection : ReportSection { }
    public class DetailSection : ReportSection { }
    public class GroupHeaderSection : ReportSection { }
    public class GroupFooterSection : ReportSection { }

    public class Grouping
    {
        public Grouping() { }
        public Grouping(string expression) { Expression = expression; }
        public string Expression { get; set; }
    }

    /// <summary>Rows with equal grouping values share a header and a footer, in order of first appearance.</summary>
    public class Group
    {
        private GroupHeaderSection _header;
        private GroupFooterSection _footer;
        internal Report Owner;

        public string Name { get; set; }
        public List<Grouping> Groupings { get; } = new List<Grouping>();

        public GroupHeaderSection GroupHeader
        {
            get => _header;
            set { _header = value; if (value != null) value.Parent = Owner; }
        }

        public GroupFooterSection GroupFooter
        {
            get => _footer;
            set { _footer = value; if (value != null) value.Parent = Owner; }
        }
    }

    public class GroupCollection : IEnumerable<Group>
    {
        private readonly Report _owner;
        private readonly List<Group> _items = new List<Group>();

        internal GroupCollection(Report owner)
        {
            _owner = owner;
        }

        public int Count => _items.Count;

        public Group this[int index] => _items[index];

        public void Add(Group group)
        {
            group.Owner = _owner;
            group.GroupHeader = group.GroupHeader;
            group.GroupFooter = group.GroupFooter;
            _items.Add(group);
        }

        public IEnumerator<Group> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class PageSettings
    {
        /// <summary>A4, A3, A5 or Letter.</summary>
        public string PaperKind { get; set; } = "A4";
        public bool Landscape { get; set; }
        /// <summary>The paper size, when not one of the named kinds.</summary>
        public SizeU? PaperSize { get; set; }
        public MarginsU Margins { get; set; } = new MarginsU();
    }

    public enum ReportParameterType
    {
        String,
        Boolean,
        Integer,
        Float,
        DateTime,
    }

    public class ReportParameter
    {
        public ReportParameter() { }

        public ReportParameter(string name, ReportParameterType type, object value)
        {
            Name = name;
            Type = type;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
        public ReportParameterType Type { get; set; }
        public bool AllowBlank { get; set; }
        public bool AllowNull { get; set; }
        public bool Visible { get; set; }

        /// <summary>The value in the parameter's type (a template gives its values as text).</summary>
        internal object TypedValue
        {
            get
            {
                if (!(Value is string s)) return Value;
                switch (Type)
                {
                    case ReportParameterType.Boolean: return bool.TryParse(s, out var b) ? (object)b : s;
                    case ReportParameterType.Integer: return int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out var i) ? (object)i : s;
                    case ReportParameterType.Float: return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? (object)d : s;
                    case ReportParameterType.DateTime: return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out var t) ? (object)t : s;
                    default: return s;
                }
            }
        }
    }

    public class ReportParameterCollection : IEnumerable<ReportParameter>
    {
        private readonly List<ReportParameter> _items = new List<ReportParameter>();

        public int Count => _items.Count;

        /// <summary>The parameter with the given name, or null.</summary>
        public ReportParameter this[string name] => _items.FirstOrDefault(p => p.Name == name);

        public bool Contains(string name) => this[name] != null;

        /// <summary>A parameter of a name already present takes that one's place.</summary>
        public void Add(ReportParameter parameter)
        {
            var i = _items.FindIndex(p => p.Name == parameter.Name);
            if (i >= 0) _items[i] = parameter;
            else _items.Add(parameter);
        }

        public IEnumerator<ReportParameter> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Report : ReportItemBase
    {
        public Unit Width { get; set; } = Unit.Cm(19);
        public PageSettings PageSettings { get; set; } = new PageSettings();
        public object DataSource { get; set; }
        public CultureInfo Culture { get; set; }
        public ReportParameterCollection ReportParameters { get; } = new ReportParameterCollection();
        public GroupCollection Groups { get; }

        public Report()
        {
            Groups = new GroupCollection(this);
        }
    }
}
