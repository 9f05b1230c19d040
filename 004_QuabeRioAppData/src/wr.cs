/*
 * Declares the wr_ data classes and X: pages, keys, labels per language and per-page label
 * overrides; event, user, SQL and update logs; database metadata rows; printers and print jobs;
 * settings; users and profiles. Validation rules sit in DataAnnotations attributes. [Required]
 * with AllowEmptyStrings = true rejects null but accepts an empty string, and [StringLength]
 * rejects longer text while letting null through. Classes with collection navigations create empty
 * HashSets in their constructors, so a new instance can be added to at once. Related rows are
 * reached through virtual navigation properties beside the matching id columns.
 */
namespace QuabeRio.AppData
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// Links one key to one page by key_id and page_id, with navigations to both ends; wr_page holds
/// the reverse collection.
/// </summary>
public class wr_key_page
{

    /// <summary>
    /// [Required] on a non-nullable int is met even by the default 0, so it does not catch an id
    /// that was never set.
    /// </summary>
    [Required]
    public int id { get; set; }

    [Required]
    public int key_id { get; set; }

    [Required]
    public int page_id { get; set; }


    public virtual wr_key wr_key { get; set; }

    public virtual wr_page wr_page { get; set; }



}

}

namespace QuabeRio.AppData
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// Holds one label text per key and language; its wr_label_special collection holds page-specific
/// variants that point back through label_id.
/// </summary>
public class wr_label
{

    public wr_label()
    {

        // Starting with an empty set keeps wr_label_special non-null on new objects, so code can
        // add variants immediately.
        this.wr_label_special = new HashSet<wr_label_special>();

    }


    [Required]
    public int id { get; set; }

    /// <summary>
    /// With AllowEmptyStrings = true, a null name fails validation while an empty string passes.
    /// </summary>
    [Required(AllowEmptyStrings = true)]
    public string name { get; set; }

    [Required]
    public bool archived { get; set; }

    [Required]
    public int key_id { get; set; }

    [Required]
    public int language_id { get; set; }


    public virtual wr_key wr_key { get; set; }

    public virtual ICollection<wr_label_special> wr_label_special { get; set; }

    public virtual wr_language wr_language { get; set; }



}

}

namespace QuabeRio.AppData
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// Gives a label a different text on one page, referencing the label by label_id and the page by
/// page_id.
/// </summary>
public class wr_label_special
{

    [Required]
    public int id { get; set; }

    [Required(AllowEmptyStrings = true)]
    public string name { get; set; }

    [Required]
    public bool archived { get; set; }

    [Required]
    public int label_id { get; set; }

    [Required]
    public int page_id { get; set; }


    public virtual wr_label wr_label { get; set; }

    public virtual wr_page wr_page { get; set; }



}

}

namespace QuabeRio.AppData
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// One logged event: optional time and user, an ip of up to 100 characters, and uncapped message,
/// stack trace, url and form dump texts.
/// </summary>
public class wr_log
{

    [Required]
    public int id { get; set; }

    public Nullable<System.DateTime> dttm { get; set; }

    public Nullable<int> user_id { get; set; }

    [StringLength(100)]
    public string ip { get; set; }

    public string message { get; set; }

    public string stacktrace { get; set; }

    public string url { get; set; }

    public string form_dump { get; set; }



}

}

namespace QuabeRio.AppData
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// One row per table column: table name, column number and name, data type, a three-character
/// Nullable text, optional maximum length and table type.
/// </summary>
public class wr_metabase
{

    [Required]
    public int id { get; set; }

    [Required(AllowEmptyStrings = true)]
    [StringLength(100)]
    public string TableName { get; set; }

    [Required]
    public int ColumnID { get; set; }

    [Required(AllowEmptyStrings = true)]
    [StringLength(100)]
    public string ColumnName { get; set; }

    [StringLength(128)]
    public string DataType { get; set; }

    [StringLength(3)]
    public string Nullable { get; set; }

    /// <summary>
    /// Nullable&lt;int&gt; still means System.Nullable here: the string property named Nullable
    /// takes no type arguments, so the generic name skips it.
    /// </summary>
    public Nullable<int> MaxLength { get; set; }

    [StringLength(10)]
    public string TableType { get; set; }



}

}

namespace QuabeRio.AppData
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// Pairs a TableId and ColumnID with an optional column name of up to 128 characters.
/// </summary>
public class wr_metacolumn
{

    [Required]
    public int TableId { get; set; }

    [Required]
    public int ColumnID { get; set; }

    [StringLength(128)]
    public string ColumnName { get; set; }



}

}

namespace QuabeRio.AppData
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// Describes one constraint column by object id, index, schema, table and column name, with flags
/// for unique constraint, unique key and primary key.
/// </summary>
public class wr_metaconstraint
{

    [Required]
    public int object_id { get; set; }

    [StringLength(128)]
    public string index { get; set; }

    [StringLength(128)]
    public string schema_name { get; set; }

    [StringLength(128)]
    public string table_name { get; set; }

    [StringLength(128)]
    public string column_name { get; set; }

    [Required]
    public bool unique_constraint { get; set; }

    [Required]
    public bool unique_key { get; set; }

    [Required]
    public bool primary_key { get; set; }



}

}

namespace QuabeRio.AppData
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// Maps a constraint to its foreign-key table and column and to the primary-key table. The table
/// fields allow 257 characters, room for two 128-character names plus one separator.
/// </summary>
public class wr_metarelationships
{

    [Required(AllowEmptyStrings = true)]
    [StringLength(128)]
    public string Constraint_ID { get; set; }

    [StringLength(257)]
    public string FK_Table { get; set; }

    [StringLength(128)]
    public string FK_Column { get; set; }

    [StringLength(257)]
    public string PK_Table { get; set; }



}

}

namespace QuabeRio.AppData
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// A page that keys attach to through wr_key_page and label variants through wr_label_special; both
/// collections start empty.
/// </summary>
public class wr_page
{

    public wr_page()
    {

        this.wr_key_page = new HashSet<wr_key_page>();

        this.wr_label_special = new HashSet<wr_label_special>();

    }


    [Required]
    public int id { get; set; }

    [Required(AllowEmptyStrings = true)]
    [StringLength(100)]
    public string name { get; set; }

    [Required]
    public bool archived { get; set; }


    public virtual ICollection<wr_key_page> wr_key_page { get; set; }

    public virtual ICollection<wr_label_special> wr_label_special { get; set; }



}

}

namespace QuabeRio.AppData
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// Printer record with name, address, network user and password, comment and label file name, and
/// flags for accepting documents and forcing landscape. Its processing_bench collection starts
/// empty.
/// </summary>
public class wr_printer
{

    public wr_printer()
    {

        this.processing_bench = new HashSet<processing_bench>();

    }


    [Required]
    public int id { get; set; }

    [StringLength(100)]
    public string name { get; set; }

    [Required]
    public bool archived { get; set; }

    [StringLength(100)]
    public string address { get; set; }

    [StringLength(100)]
    public string net_user { get; set; }

    [StringLength(100)]
    public string net_passwd { get; set; }

    public string comment { get; set; }

    [StringLength(100)]
    public string label_filename { get; set; }

    [Required]
    public bool accept_documents { get; set; }

    [Required]
    public bool force_landscape { get; set; }


    public virtual ICollection<processing_bench> processing_bench { get; set; }



}

}

namespace QuabeRio.AppData
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// A print job with optional printer_id, required status_id, a file path of up to 1000 characters,
/// and creation time and creator; wr_enum_value is its only navigation.
/// </summary>
public class wr_printing_job
{

    [Required]
    public int id { get; set; }

    public Nullable<int> printer_id { get; set; }

    [Required]
    public int status_id { get; set; }

    [StringLength(1000)]
    public string file_path { get; set; }

    [Required]
    public System.DateTime wr_created { get; set; }

    public Nullable<int> wr_creator { get; set; }


    public virtual wr_enum_value wr_enum_value { get; set; }



}

}

namespace QuabeRio.AppData
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// Settings row with build date, paths, server, time zone difference, e-mail, database name and
/// display options, most capped at 100 characters.
/// </summary>
public class wr_settings
{

    [Required]
    public int id { get; set; }

    public Nullable<System.DateTime> build_date { get; set; }

    [StringLength(100)]
    public string design_brand { get; set; }

    [StringLength(100)]
    public string temp { get; set; }

    [StringLength(100)]
    public string upload_path { get; set; }

    [StringLength(100)]
    public string server { get; set; }

    public Nullable<int> time_zone_diff { get; set; }

    [StringLength(100)]
    public string cdn_path { get; set; }

    [StringLength(100)]
    public string system_email { get; set; }

    [StringLength(100)]
    public string customer_resources_path { get; set; }

    [Required]
    public bool force_direct_email { get; set; }

    [StringLength(100)]
    public string database_name { get; set; }

    /// <summary>
    /// This flag is nullable, so null is a third state, distinct from false, that readers must
    /// handle.
    /// </summary>
    public Nullable<bool> all_users_can_access_everything { get; set; }

    [StringLength(100)]
    public string kendo_theme { get; set; }

    [StringLength(100)]
    public string pdf_font_name { get; set; }



}

}

namespace QuabeRio.AppData
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// Records SQL content with its execution time and user id; content has no length cap.
/// </summary>
public class wr_sql
{

    [Required]
    public int id { get; set; }

    [Required]
    public System.DateTime exec_time { get; set; }

    [Required]
    public int user_id { get; set; }

    public string content { get; set; }



}

}

namespace QuabeRio.AppData
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// Flattened row with page and key columns, optional label and language ids, label text and a
/// user_custom flag; nullable label_id and lang_id let a row carry page and key alone.
/// </summary>
public class wr_translate_dictionary
{

    [Required]
    public int page_id { get; set; }

    [Required(AllowEmptyStrings = true)]
    [StringLength(100)]
    public string page_name { get; set; }

    [Required]
    public int key_id { get; set; }

    [Required(AllowEmptyStrings = true)]
    [StringLength(100)]
    public string key_name { get; set; }

    public Nullable<int> label_id { get; set; }

    public Nullable<int> lang_id { get; set; }

    public string label { get; set; }

    [Required]
    public bool user_custom { get; set; }



}

}

namespace QuabeRio.AppData
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// Like wr_translate_dictionary without the page columns, except that lang_id is required here.
/// </summary>
public class wr_translate_label_list
{

    [Required]
    public int key_id { get; set; }

    [Required(AllowEmptyStrings = true)]
    [StringLength(100)]
    public string key_name { get; set; }

    public Nullable<int> label_id { get; set; }

    public string label_name { get; set; }

    [Required]
    public int lang_id { get; set; }

    [Required]
    public bool user_custom { get; set; }



}

}

namespace QuabeRio.AppData
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// Adds optional special_id and special_name to the page, key and label columns, with a required
/// lang_id.
/// </summary>
public class wr_translate_list
{

    [Required]
    public int page_id { get; set; }

    [Required(AllowEmptyStrings = true)]
    [StringLength(100)]
    public string page_name { get; set; }

    [Required]
    public int key_id { get; set; }

    [Required(AllowEmptyStrings = true)]
    [StringLength(100)]
    public string key_name { get; set; }

    public Nullable<int> label_id { get; set; }

    public string label_name { get; set; }

    [Required]
    public int lang_id { get; set; }

    public Nullable<int> special_id { get; set; }

    public string special_name { get; set; }

    [Required]
    public bool user_custom { get; set; }



}

}

namespace QuabeRio.AppData
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// One update record: required time and build date, plus an app name and two version strings, each
/// capped at 30 characters.
/// </summary>
public class wr_update_log
{

    [Required]
    public int id { get; set; }

    [Required]
    public System.DateTime time { get; set; }

    [Required]
    public System.DateTime builddate { get; set; }

    [StringLength(30)]
    public string app_version { get; set; }

    [StringLength(30)]
    public string wr_version { get; set; }

    [StringLength(30)]
    public string app_name { get; set; }



}

}

namespace QuabeRio.AppData
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// User record with a 30-character name, full name, 32-character password and key fields, profile
/// id, contact details, tenant, default account and display settings.
/// </summary>
public class wr_user_dyn
{

    [Required]
    public int id { get; set; }

    [Required(AllowEmptyStrings = true)]
    [StringLength(30)]
    public string name { get; set; }

    [StringLength(50)]
    public string fullname { get; set; }

    [StringLength(32)]
    public string password { get; set; }

    [Required]
    public int user_profile_id { get; set; }

    [StringLength(255)]
    public string nt_login { get; set; }

    public Nullable<int> language_id { get; set; }

    [StringLength(32)]
    public string key { get; set; }

    [Required]
    public bool archived { get; set; }

    [StringLength(50)]
    public string email { get; set; }

    [StringLength(30)]
    public string phone { get; set; }

    public string comment { get; set; }

    public Nullable<int> display_mode_id { get; set; }

    public Nullable<int> file_id_signature { get; set; }

    [StringLength(100)]
    public string theme { get; set; }

    public Nullable<int> tenant_id { get; set; }

    [StringLength(100)]
    public string person_code { get; set; }

    [StringLength(100)]
    public string represention_basis { get; set; }

    public Nullable<int> default_account_id { get; set; }

    [StringLength(50)]
    public string name_fixed { get; set; }



}

}

namespace QuabeRio.AppData
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// A user log row: optional user, device and send date, an ip of up to 30 characters, a failed flag
/// and failed_name, with navigations to wr_user and wr_device.
/// </summary>
public class wr_user_log
{

    [Required]
    public int id { get; set; }

    public Nullable<int> user_id { get; set; }

    public Nullable<System.DateTime> sentdate { get; set; }

    [StringLength(30)]
    public string ip { get; set; }

    [Required]
    public bool failed { get; set; }

    [StringLength(100)]
    public string failed_name { get; set; }

    public Nullable<int> device_id { get; set; }


    public virtual wr_device wr_device { get; set; }

    public virtual wr_user wr_user { get; set; }



}

}

namespace QuabeRio.AppData
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// User profile with allow_by_default, an uncapped except_pages text and a direct download flag;
/// its user_options and wr_user collections start empty.
/// </summary>
public class wr_user_profile
{

    public wr_user_profile()
    {

        this.user_options = new HashSet<user_options>();

        this.wr_user = new HashSet<wr_user>();

    }


    [Required]
    public int id { get; set; }

    [Required(AllowEmptyStrings = true)]
    [StringLength(100)]
    public string name { get; set; }

    [Required]
    public bool archived { get; set; }

    [Required]
    public bool allow_by_default { get; set; }

    public string except_pages { get; set; }

    [Required]
    public bool direct_file_download { get; set; }


    public virtual ICollection<user_options> user_options { get; set; }

    public virtual ICollection<wr_user> wr_user { get; set; }



}

}

namespace QuabeRio.AppData
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
/// <summary>
/// X links an optional account and an optional purchase contract row to a required contract
/// delivery, with an optional packs value.
/// </summary>
public class X
{

    [Required]
    public int id { get; set; }

    public Nullable<int> account_id { get; set; }

    public Nullable<int> purchase_contract_row_id { get; set; }

    [Required]
    public int contract_delivery_id { get; set; }

    public Nullable<int> packs { get; set; }


    public virtual account account { get; set; }

    public virtual contract_delivery contract_delivery { get; set; }



}

}
