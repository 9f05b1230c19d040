/*
 * Describes one field on a generated form and derives, from its stored settings, the names, types
 * and flags that generation reads. The control string drives the editor type, the name prefix and
 * the Is flags. Assigning Property fills in caption, name, sizes and visibility bits in one step.
 * Format and kendotype look through wr_column to the column's data type, and the file-upload name
 * reads the owning wr_form and its other fields, so those navigation properties must be loaded
 * before these getters run.
 */
using System;
using System.Linq;
using QuabeRio.AppData.Generation.Classes;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;
using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class wr_field
    {
        /// <summary>
        /// Joins the control-dependent prefix with name; for example, a Combo control named
        /// CustomerId gives cboCustomerId.
        /// </summary>
        public string control_name
        {
            get
            {
                return prefix + name;
            }
        }

        /// <summary>
        /// Maps the control string to an editor type name. Any control not listed, including
        /// TextArea, Hidden and null, falls back to TextEdit.
        /// </summary>
        public string control_type
        {
            get
            {
                switch (control)
                {
                    case "Combo":
                        return "ComboBoxEdit";
                    case "Check":
                        return "CheckEdit";
                    case "Date":
                        return "DateEdit";
                    case "FileUpload":
                        return "FileUpload";
                    default:
                        return "TextEdit";
                }
            }
        }

        public string label_name
        {
            get
            {
                return "lbl" + name;
            }
        }

        /// <summary>
        /// Date controls share the txt prefix with the default case, although control_type gives
        /// them DateEdit.
        /// </summary>
        public string prefix
        {
            get
            {
                switch (control)
                {
                    case "Combo":
                        return "cbo";
                    case "Check":
                        return "chk";
                    case "Date":
                        return "txt";
                    case "FileUpload":
                        return "fp";
                    default:
                        return "txt";
                }
            }
        }

        public int row { get; set; }
        public int col { get; set; }
        public int? MaxLength { get; set; }
        public bool ForceReadOnly { get; set; }

        /// <summary>
        /// Read-only view of cols, which the Property setter resets to 1.
        /// </summary>
        public int Columns
        {
            get
            {
                return cols;
            }
        }

        public bool IsFileUpload
        {
            get
            {
                return (control == "FileUpload");
            }
        }

        public bool IsTextArea
        {
            get
            {
                return (control == "TextArea");
            }
        }

        public bool IsRichTextEdit
        {
            get
            {
                return (control == "RichTextEdit");
            }
        }

        /// <summary>
        /// ForceReadOnly takes precedence over the stored protection string; otherwise that string
        /// is parsed through ProtectionLevel.FromString on each read.
        /// </summary>
        public ProtectionLevel Protection
        {
            get
            {
                return ForceReadOnly ? ProtectionLevel.ReadOnly : ProtectionLevel.FromString(protection);
            }
        }

        public bool IsCustom
        {
            get
            {
                return (control == "Custom");
            }
        }

        public bool IsManual
        {
            get
            {
                return (control == "Manual");
            }
        }

        public bool IsAutoNumber
        {
            get
            {
                return (control == "AutoNumber");
            }
        }

        /// <summary>
        /// A field with no linked column is never a custom type, so this check does not need
        /// wr_column loaded.
        /// </summary>
        public bool IsCustomType
        {
            get
            {
                return wr_column != null && wr_column.manual_property;
            }
        }

        public bool IsWww
        {
            get
            {
                return (control == "WWW");
            }
        }

        public bool IsHidden
        {
            get
            {
                return (control == "Hidden");
            }
        }

        public bool HasFunction
        {
            get
            {
                return (!string.IsNullOrEmpty(function));
            }
        }

        public bool SubformField { get; set; }

        /// <summary>
        /// Names each file-upload field by its position among the form's fields whose property
        /// starts with file_id_, sorted by property. The first gets wr_file, the second wr_file1
        /// and the third wr_file2. A field not in that list also gets wr_file. This needs wr_form
        /// loaded and a non-null property on every field of the form.
        /// </summary>
        public string FileUploadFieldname
        {
            get
            {
                const string basename = "wr_file";
                string fieldname = basename;

                var filefields = wr_form.wr_field.Where(f => f.property.StartsWith("file_id_")).OrderBy(f => f.property).ToList();
                for (int i = 0; i < filefields.Count; i++)
                {
                    if (filefields[i].property == property)
                        fieldname += i == 0 ? "" : i.ToString();
                }

                return fieldname;
            }
        }

        public bool HasCustomQuery
        {
            get
            {
                return (!string.IsNullOrEmpty(custom_query));
            }
        }

        public string CreateCustomQuery()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("");

            return sb.ToString();
        }

        public string Property
        {
            get { return property; }
            // Setting a property name derives the rest of the field's defaults. For customer_id,
            // underscores become spaces and title case gives Customer Id, so name is CustomerId.
            // The _id rule then strips the trailing Id, leaving the caption Customer, and the
            // field gains EntityGrid, Entity and Grid visibility.
            set
            {
                property = value;
                // A fixed culture keeps title casing the same whatever the machine's current
                // culture is.
                CultureInfo culture = new CultureInfo("en-GB", false);

                TextInfo textInfo = culture.TextInfo;
                string s = textInfo.ToTitleCase(property.Replace("_", " "));

                // Dttm becomes Date only in the caption, so created_dttm gives the caption Created
                // Date but the name CreatedDttm.
                caption = s.Replace("Dttm", "Date");
                name = s.Replace(" ", "");

                // cols and rows are reset to 1 on every assignment, overwriting any earlier
                // values.
                cols = 1;
                rows = 1;

                if (property.StartsWith("file_id_"))
                {
                    // Drops the first eight characters, File Id and its trailing space, so
                    // file_id_invoice gets the caption Invoice. The later _id_ regex then finds no
                    // Id and leaves it unchanged.
                    caption = caption.Substring(8, caption.Length - 8);
                }

                if (property.EndsWith("_id"))
                {
                    Regex re = new Regex("(.+) Id");
                    caption = re.Replace(caption, "$1");
                }
                if (property.Contains("_id_"))
                {
                    // For country_id_origin, the caption Country Id Origin keeps only the part
                    // after Id, giving Origin.
                    Regex re = new Regex(".+ Id (.+)");
                    caption = re.Replace(caption, "$1");
                }

                // Visibility is only ever OR-ed in this setter, so bits set before the assignment
                // stay, and assigning twice cannot remove any.
                if (property.EndsWith("_id") || property.Contains("_id_"))
                {
                    Visibility |= FieldVisibility.EntityGrid;
                }

                // The key property id also gets EntityGrid even though it has no _id in its name;
                // every property gets Entity and Grid.
                if (property == "id")
                {
                    Visibility |= FieldVisibility.Entity | FieldVisibility.Grid | FieldVisibility.EntityGrid;
                }
                else
                {
                    Visibility |= FieldVisibility.Entity | FieldVisibility.Grid;
                }
            }
        }

        /// <summary>
        /// Typed view over the stored visibility int; the casts keep every bit in both directions.
        /// </summary>
        public FieldVisibility Visibility
        {
            get { return (FieldVisibility)visibility; }
            set { visibility = (int)value; }
        }

        /// <summary>
        /// Returns the stored format if there is one. Otherwise, when a column is linked, it picks
        /// a default from the column's data type and writes it into format, so later reads return
        /// it directly. For example, Decimal gives 0.00, Int32 gives 0 and DateTime gives d. An
        /// unlisted type stores an empty string, which is worked out again on the next read.
        /// </summary>
        public string Format
        {
            get
            {
                if (!string.IsNullOrEmpty(format))
                    return format;
                else if (wr_column == null)
                    return format;
                else
                {
                    switch (wr_column.data_type)
                    {
                        case "DateTime":
                            format = "d";
                            break;
                        case "Double":
                        case "Decimal":
                            format = "0.00";
                            break;
                        case "Int32":
                            format = "0";
                            break;
                        default:
                            format = "";
                            break;
                    }
                    return format;
                }
            }
            set { format = value; }
        }

        /// <summary>
        /// Maps the column's data type to date, number, boolean or string. Int64 counts as number
        /// here, though Format gives it no default, and a field with no linked column gives string.
        /// </summary>
        public string kendotype
        {
            get
            {
                if (wr_column == null)
                {
                    return "string";
                }

                switch (wr_column.data_type)
                {
                    case "DateTime":
                        return "date";
                    case "Int32":
                    case "Int64":
                    case "Double":
                    case "Decimal":
                        return "number";
                    case "Boolean":
                        return "boolean";
                    default:
                        return "string";
                }
            }
        }

        public bool entity_include
        {
            get { return Visibility.HasFlag(FieldVisibility.Entity); }
        }

        /// <summary>
        /// A field is in the grid if any of Grid, EntityGrid or GridSearch is set, while
        /// entity_include looks only at Entity.
        /// </summary>
        public bool grid_include
        {
            get { return Visibility.HasFlag(FieldVisibility.Grid) || Visibility.HasFlag(FieldVisibility.EntityGrid) || Visibility.HasFlag(FieldVisibility.GridSearch); }
        }

        [Required]
        public int id { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string name { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string caption { get; set; }

        [Required]
        public int form_id { get; set; }

        [Required]
        public int sort_nr { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string property { get; set; }

        public bool? line_break { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string control { get; set; }

        [Required]
        public int cols { get; set; }

        [Required]
        public int rows { get; set; }

        [StringLength(100)]
        public string format { get; set; }

        [Required]
        public bool disabled { get; set; }

        [Required]
        public bool input { get; set; }

        [StringLength(255)]
        public string function { get; set; }

        [StringLength(100)]
        public string function_target { get; set; }

        public bool? full_text { get; set; }

        public string custom_query { get; set; }

        public int? column_width { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string protection { get; set; }

        [Required]
        public int visibility { get; set; }

        [Required]
        public bool editable { get; set; }

        [Required]
        public bool unique { get; set; }

        public int? column_id { get; set; }

        /// <summary>
        /// wr_column feeds Format, kendotype and IsCustomType; wr_form feeds FileUploadFieldname.
        /// </summary>
        public virtual wr_column wr_column { get; set; }
        public virtual wr_form wr_form { get; set; }
    }
}
