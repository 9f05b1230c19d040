/*
 * Describes one generated form with its fields, child forms and relationships, and derives from
 * them what the generated UI may do. The create, read, update and delete checks combine the form's
 * own protection string with those of its fields, so they need wr_field loaded. The constructor
 * starts every collection empty so these queries never meet a null collection on a new form.
 * form_id_parent together with generate_mode tells whether a form is a subform shown as a table or
 * as a form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using QuabeRio.AppData.Generation.Classes;

namespace QuabeRio.AppData
{
    public class wr_form
    {
        public int rows { get; set; }
        public int rows_input { get; set; }

        /// <summary>
        /// Typed view over the entity_type int, reading and writing through that same field.
        /// </summary>
        public TableType TableType
        {
            get { return (TableType)entity_type; }
            set { entity_type = (int)value; }
        }

        public bool custom_model { get; set; }

        /// <summary>
        /// Looks for a FileUpload control in this form's fields and one level down in the fields of
        /// the forms in wr_form1. Deeper nesting is not searched.
        /// </summary>
        public bool HasUploads
        {
            get
            {
                return wr_field.Any(f => f.control == "FileUpload") || 
                      (wr_form1 != null && wr_form1.Any(f1 => f1.wr_field.Any(f2 => f2.control == "FileUpload")));
            }
        }

        private string _form_code_name = null;
        public string FormCodeName
        {
            get
            {
                // Computed once and cached: it capitalises the first letter, so invoice_list
                // becomes Invoice_list. A later change to name is not picked up, and an empty name
                // makes Substring throw.
                if (String.IsNullOrEmpty(_form_code_name))
                    _form_code_name = name.Substring(0, 1).ToUpper() + name.Substring(1);

                return _form_code_name;
            }
        }

        public bool IsSubformTable
        {
            get { return (form_id_parent.HasValue) && generate_mode == "Table"; }
        }

        public bool IsSubformForm
        {
            get { return (form_id_parent.HasValue) && generate_mode == "Form"; }
        }

        public ProtectionLevel Protection
        {
            get
            {
                return ProtectionLevel.FromString(protection);
            }
        }

        public bool Deleteable
        {
            get
            {
                // Deletion depends on an archived field visible on the entity: both that field and
                // the form need Update rights. SingleOrDefault throws if two such fields exist,
                // and without one the form is not deleteable.
                var polField = this.wr_field.SingleOrDefault(f => f.property == "archived" && f.Visibility.HasFlag(FieldVisibility.Entity));

                if (polField == null)
                    return false;
                return polField.Protection.Update && this.Protection.Update;
            }
        }

        public bool Createable
        {
            get
            {
                if (Protection.Create == false)
                    return false;

                // Form-level Create alone is not enough: at least one field must also allow it,
                // and an empty field list gives false. The fields' protection strings are parsed
                // directly, so ForceReadOnly on a field does not count here, nor in Readable and
                // Updateable.
                var fLevel = wr_field.Any(f => ProtectionLevel.FromString(f.protection).Create);

                return fLevel;
            }                
        }

        public bool Readable
        {
            get
            {
                if (Protection.Read == false)
                    return false;

                return wr_field.Any(f => ProtectionLevel.FromString(f.protection).Read);
            }
        }

        public bool Updateable
        {
            get
            {
                if (Protection.Update == false)
                    return false;

                return wr_field.Any(f => ProtectionLevel.FromString(f.protection).Update);
            }
        }

        /// <summary>
        /// Starting with empty sets lets the Any and SingleOrDefault queries above run on a freshly
        /// built form.
        /// </summary>
        public wr_form()
        {
            this.wr_field = new HashSet<wr_field>();
            wr_form1 = new HashSet<wr_form>();
            this.wr_relationship = new HashSet<wr_relationship>();
        }

        [Required]
        public int id { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string name { get; set; }

        [Required]
        public bool list_include { get; set; }

        [Required]
        public bool entity_include { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string entity { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string title { get; set; }

        public int? columns { get; set; }

        [StringLength(100)]
        public string path { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string path_web { get; set; }

        [StringLength(100)]
        public string action { get; set; }

        [StringLength(100)]
        public string @namespace { get; set; }

        [StringLength(100)]
        public string control { get; set; }

        [StringLength(100)]
        public string control_list { get; set; }

        [StringLength(100)]
        public string utility_method { get; set; }

        [Required]
        public int entity_type { get; set; }

        [Required]
        public bool form_generate { get; set; }

        public int? form_id_parent { get; set; }

        [Required]
        public int grid_pagesize { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string protection { get; set; }

        [Required]
        public bool manual_form { get; set; }

        [Required(AllowEmptyStrings = true)]
        [StringLength(10)]
        public string generate_mode { get; set; }

        [Required]
        public bool initial_request { get; set; }

        [StringLength(100)]
        public string custom_model_loader { get; set; }

        [Required]
        public bool manual_add { get; set; }

        [Required]
        public bool cache_list { get; set; }

        [Required]
        public bool grid_layout_enable_edit_button { get; set; }

        [Required]
        public bool grid_layout_enable_autofit { get; set; }

        public virtual ICollection<wr_field> wr_field { get; set; }
        public virtual ICollection<wr_form> wr_form1 { get; set; }
        public virtual wr_form wr_form2 { get; set; }
        public virtual ICollection<wr_relationship> wr_relationship { get; set; }
    }
}
