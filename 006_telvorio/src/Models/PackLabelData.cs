/*
 * Prepares label rows for a set of products. The first product alone decides the language and the
 * label templates. After that, Create loads the products, or uses the ones passed in, sorts them
 * by id, and adds one LabelData row per product to Rows. The template and language must be settled
 * before Create runs, because SetLanguage is applied inside Create.
 */
using telvorio.Classes;
using static telvorio.Classes.Shared;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{

	public partial class PackLabelData : PdfDataHelper
	{
		private static readonly string DefaultLabelTemplate = "Label.trdx";
		/// <summary>
		/// Only products in this processing partition take their language and label templates from
		/// their contract.
		/// </summary>
		private const int PartitionInProgress = 4005;
		/// <summary>
		/// These three values are only ever set from a contract in SetTemplates, so outside that
		/// partition they stay null.
		/// </summary>
		public string TemplateName2 { get; private set; }
        public int? Copies { get; private set; }
        public int? Copies2 { get; private set; }

		/// <summary>
		/// Sets the language and nothing else. No rows or templates are added.
		/// </summary>
		public PackLabelData(wr_language lang)
		{
			SetLanguage(lang);
		}

		/// <summary>
		/// With an empty list, no template is chosen here and the language falls back to
		/// Settings.account. Otherwise Single throws if ids[0] matches no product.
		/// </summary>
		public PackLabelData(EntitiesB db, List<int> ids, string custom_template)
		{
            wr_language lang = null;
			if (ids.Count >= 1)
			{
				var id = ids[0];
				var p = db.product.Single(m => m.id == id);

                // The language check looks only at p.contract, while SetTemplates also falls back
                // to the processing work's contract. The language and the templates can therefore
                // come from different sources.
                if (p.processing_partition_id == PartitionInProgress && p.contract != null) {
                    lang = p.contract.account_customer.LanguageAuto();
                }

                SetTemplates(p, custom_template);

			}

			if (lang == null) {
                lang = Settings.account.LanguageAuto();
			}
            
			Create(db, ids, lang);
		}

		/// <summary>
		/// The first product is taken in the caller's order, before Create sorts the list.
		/// </summary>
		public PackLabelData(EntitiesB db, List<product> products, string custom_template)
		{
            wr_language lang = null;
			if(products.Count >= 1)
			{
				product p = products.First();

                if (p.processing_partition_id == PartitionInProgress && p.contract != null)
                {
                    lang = p.contract.account_customer.LanguageAuto();
                }

                SetTemplates(p, custom_template);
			}

            if (lang == null)
            {
                lang = Settings.account.LanguageAuto();
            }

            Create(db, products, lang);
		}

        private PackLabelData(EntitiesB db, List<int> ids, wr_language lang)
		{
			Create(db, ids, lang);
		}

		private void Create(EntitiesB db, List<int> ids, wr_language lang)
		{
			// Contains becomes an IN filter, so a duplicated id still gives only one row. The sort
			// runs in memory: ids [7, 3] produce rows for 3 and then 7.
			var list = LabelQuery(db).Where(m => ids.Contains(m.id)).ToList();
			list.Sort((a, b) => a.id.CompareTo(b.id));

			SetLanguage(lang);

			foreach (var row in list)
			{
                Rows.Add(LabelData(db,row));
			}
		}

		private void Create(EntitiesB db, List<product> products, wr_language lang)
		{

			// This sorts the caller's list in place, so the caller sees it reordered afterwards.
			products.Sort((a, b) => a.id.CompareTo(b.id));
			SetLanguage(lang);

			foreach (var row in products)
			{
                Rows.Add(LabelData(db, row));
			}
		}

        /// <summary>
        /// Eager-loads the related pieces, species, grade, waybill account, article, contracts,
        /// treatment and processing output in the same query as the products.
        /// </summary>
        private static IQueryable<product> LabelQuery(EntitiesB db) {
            return db.product.Include(m => m.product_piece)
                             .Include(m => m.species)
                             .Include(m => m.grade)
                             .Include(m => m.purchase_waybill.account)
                             .Include(m => m.wr_enum_value)
                             .Include(m => m.article.article2)
                             .Include(m => m.contract.account1)
                             .Include(m => m.contract.account5)
                             .Include(m => m.contract_delivery1.contract_goods.article)
                             .Include(m => m.processing_work1.contract)
                             .Include(m => m.treatment)
                             .Include(m => m.processing_output).AsQueryable();
        }

        /// <summary>
        /// Returns an empty string for a null date, so the label gets a blank in place of a week
        /// number.
        /// </summary>
        string WeekNumberStr(DateTime? dt) {
            if (dt.HasValue)
            {
                return WeekNumber(dt.Value).ToString();
            }
            else {
                return "";
            }
        }

        public void SetTemplates(product p, string custom_template)
        {
            
            // The contract is p.contract when contract_id is positive, otherwise the contract of
            // processing_work1, which may be null.
            QuabeRio.AppData.contract c = p.contract_id > 0 ? p.contract : p.processing_work1?.contract;

            if (p.processing_partition_id == PartitionInProgress && c != null)
            {
                TemplateName = c.label_filename;
                TemplateName2 = c.label2_filename;
                Copies = c.label_copies;
                Copies2 = c.label2_copies;
            }

            // A contract without label_filename falls through to this fallback. Example: an empty
            // contract filename with custom_template "X.trdx" gives "X.trdx". With both empty, the
            // result is "Label.trdx".
            if (String.IsNullOrEmpty(TemplateName))
            {
                if (!String.IsNullOrEmpty(custom_template))
                {
                    TemplateName = custom_template;
                }
                else
                {
                    TemplateName = DefaultLabelTemplate;
                }
            }
        }

        /// <summary>
        /// Holds a nullable length together with its piece count.
        /// </summary>
        class LabelLengths {
            public int? length;
            public int? pieces;
        }
      
	}
}
