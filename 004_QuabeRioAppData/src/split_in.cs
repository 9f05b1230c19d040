/*
 * Names a split that belongs to one processing work and holds a set of products, with creation
 * stamps and an archive flag. GetMe turns the product set into a List, so callers can index the
 * products.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.ComponentModel.DataAnnotations;

namespace QuabeRio.AppData
{
    public class split_in
    {
        /// <summary>
        /// A null argument yields a new empty instance. Otherwise the products list is filled from
        /// the product set, or set to an empty list when the set is null. In either case the
        /// returned object is the one passed in, or the new one.
        /// </summary>
        public static split_in GetMe(split_in myself)
        {
            if (myself == null)
                myself = new split_in();
            if (myself.product != null)
                myself.products = myself.product.ToList();
            else
                myself.products = new List<product>();
            return myself;
        }
        /// <summary>
        /// Only GetMe fills this list. The constructor leaves it null, and later changes to product
        /// are not reflected here.
        /// </summary>
        public List<product> products { get; set; }
        public split_in()
        {
            this.product = new HashSet<product>();
        }

        [Required]
        public int id { get; set; }
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        public string name { get; set; }
        [Required]
        public int processing_work_id { get; set; }
        [Required]
        public bool archived { get; set; }
        [Required]
        public System.DateTime wr_created { get; set; }
        [Required]
        public int wr_creator { get; set; }

        public virtual processing_work processing_work { get; set; }
        public virtual ICollection<product> product { get; set; }
        public virtual wr_user wr_user { get; set; }
    }
}
