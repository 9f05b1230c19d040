/*
 * Copies values from edited or generated entities onto product, pack-piece, load and
 * processing-output entities tracked by an EntitiesB context. MapAProductDesktop is the main path.
 * It reconciles the piece rows by updating, deleting and adding them, optionally records per-step
 * piece counts, then maps the header and applies a hall change, and recalculates the cache last.
 * Several branches depend on Shared feature flags such as PackOneSizes, PackEntryBySteps and
 * PackArticles. The product-from-output mapping uses the HELPERS methods, so it fills only fields
 * that are still empty and keeps values the product already has.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using QuabeRio.AppData;
using QuabeRio;

namespace telvorio.Classes
{
	public static class DbTableMapper
	{
		#region ### PRODUCTS ###

		/// <summary>
		/// Copies the header fields of an edited product onto the stored one. Several assignments
		/// compare the old stored value first, so their order matters.
		/// </summary>
		static public void MapAProductHeaderDesktop(EntitiesB db, product dbProduct, product modelProduct)
		{
			dbProduct.number1 = modelProduct.number1.Coalesce();
			dbProduct.number2 = modelProduct.number2;
			dbProduct.number3 = modelProduct.number3;
			dbProduct.article_id = modelProduct.article_id;

			// Runs before mark is overwritten further down. Any change of mark therefore clears
			// the mismatch-ignore flag.
			if (dbProduct.mark != modelProduct.mark)
				dbProduct.ignore_mark_mismatch = false;

			dbProduct.number_conflict = modelProduct.number_conflict;
			dbProduct.species_id = modelProduct.species_id;
			dbProduct.glue_id = modelProduct.glue_id;
			dbProduct.sawing_pattern_id = modelProduct.sawing_pattern_id;
			dbProduct.grade_id = modelProduct.grade_id;
			// Compared before profile_id is reassigned. When the id changes, the profile
			// navigation is reloaded from the context so it matches the new id.
			if (dbProduct.profile_id != modelProduct.profile_id)
				dbProduct.profile = db.profile.FirstOrDefault(m => m.id == modelProduct.profile_id);
			dbProduct.profile_id = modelProduct.profile_id;
			dbProduct.treatment_id = modelProduct.treatment_id;
			dbProduct.cert_id = modelProduct.cert_id;
			dbProduct.length_mix_id = modelProduct.length_mix_id;
			dbProduct.height_purchase = modelProduct.height_purchase;
			dbProduct.width_purchase = modelProduct.width_purchase;
			// With one-size packs the sales sizes are not edited separately and mirror the
			// purchase sizes.
			if (Shared.PackOneSizes)
			{
				dbProduct.height_sales = modelProduct.height_purchase;
				dbProduct.width_sales = modelProduct.width_purchase;
			}
			else
			{
				dbProduct.height_sales = modelProduct.height_sales;
				dbProduct.width_sales = modelProduct.width_sales;
			}
			dbProduct.height_undersize = modelProduct.height_undersize;
			dbProduct.width_undersize = modelProduct.width_undersize;
			dbProduct.base_price_orig = modelProduct.base_price_orig;
			dbProduct.contract_id = modelProduct.contract_id;
			// Reads the contract_id assigned just above. A product without a contract therefore
			// never keeps a contract delivery.
			dbProduct.contract_delivery_id = dbProduct.contract_id == null ? null : modelProduct.contract_delivery_id;
			dbProduct.mark = modelProduct.mark;
			dbProduct.comment = modelProduct.comment;
			dbProduct.purchase_contract_row_id = modelProduct.purchase_contract_row_id;
			dbProduct.processing_partition_id = modelProduct.processing_partition_id;
			// Uses the cert_id already copied from the model. The PEFC purchase percent survives
			// only when CertHelper.IsPefcMain accepts that cert, and is null otherwise.
			dbProduct.pefc_percent_purchase = CertHelper.IsPefcMain(dbProduct.cert_id) ? modelProduct.pefc_percent_purchase : null;
			dbProduct.price_autocalc = modelProduct.price_autocalc;

			dbProduct.product_group_id = modelProduct.product_group_id;

			dbProduct.split_in_id = modelProduct.split_in_id;

			dbProduct.article_id = modelProduct.article_id;

			dbProduct.packaging_id = modelProduct.packaging_id;

			dbProduct.number_original = modelProduct.number_original;
		}

		/// <summary>
		/// Applies the model's hall only when the func_halls setting is on and the stored hall
		/// still equals the hall the edit started from.
		/// </summary>
		private static void ChangeHall(EntitiesB db, product dbProduct, product modelProduct)
		{
			if (Global.AppSetting("func_halls") && !HallChangedMeanwhile(dbProduct.id, dbProduct.hall_id_c, modelProduct.hall_id_original))
			{
				ProductCalculations.HallChange(db, dbProduct, modelProduct.hall_id_c, true);
			}
		}

		/// <summary>
		/// A new pack (id 0) never counts as changed. Example: stored hall 7 and original 5 gives
		/// true, so ChangeHall skips. Stored 5 and original 5 gives false, so the hall change goes
		/// through.
		/// </summary>
		private static bool HallChangedMeanwhile(int pack_id, int? db_hall_id, int? original_hall_id)
		{
			return pack_id != 0 && db_hall_id != original_hall_id;
		}

		/// <summary>
		/// Creates the product when dbProduct is null. The model's piece list decides which stored
		/// pieces are updated, deleted or added. Step pieces, header fields and the hall follow,
		/// and CalculateCache runs last on the final state.
		/// </summary>
		public static product MapAProductDesktop(EntitiesB db, product dbProduct, product modelProduct, int? step_id)
		{
			if (dbProduct == null)
				dbProduct = new product();

			//one size per pack in the case user inserted just one length but didn't finish typing with pressing Enter/Tab
			product_piece probablyForgotten = null;
			// Counts pieces where both length and pieces are non-zero. If there are none and the
			// model has no saved piece (id != 0), the single-length fields become one piece, which
			// is also added to the model.
			int length_nonzero_count = 0;
			foreach (product_piece modelPiece in modelProduct.product_piece)
			{
				if (modelPiece.length != 0 && modelPiece.pieces != 0)
					length_nonzero_count++;
			}
			if (length_nonzero_count == 0 && modelProduct.product_piece.Where(m => m.id != 0).Count() == 0)
			{
				probablyForgotten = new product_piece { length = modelProduct.length_single, pieces = modelProduct.ppp_single };
				modelProduct.product_piece.Add(probablyForgotten);
			}

			// Snapshot taken before new pieces are added to dbProduct.product_piece, so the loop
			// below visits only pieces that were already stored.
			List<product_piece> db_pieces = dbProduct.product_piece.ToList();

			List<product_piece> new_pieces = new List<product_piece>();
			List<int> deleted_pieces_ids = new List<int>();

			//find new rows that don't exist in DB yet
			foreach (product_piece modelPiece in modelProduct.product_piece)
			{
				// Unsaved rows with a non-zero length count as new. The piece built from
				// length_single qualifies only if that length is non-zero.
				if (modelPiece.id == 0 && modelPiece.length != 0)
				{
					new_pieces.Add(modelPiece);
				}
			}

			for (int i = 0; i < db_pieces.Count; i++)
			{
				// Single throws unless the model holds exactly one piece with each stored id, so
				// the model must carry every stored piece back.
				var model_piece = modelProduct.product_piece.Single(m => m.id == db_pieces[i].id);

				// A stored row blanked to zero length and zero pieces is marked Deleted in the
				// context, not removed from the list.
				if (model_piece.length == 0 && model_piece.pieces == 0)
				{
					deleted_pieces_ids.Add(db_pieces[i].id);
					db.Entry(db_pieces[i]).State = EntityState.Deleted;
				}
				else
				{
					MapAProductPiece(db_pieces[i], model_piece, dbProduct);
				}
			}

			// New rows are copied into fresh entities instead of attaching the model pieces
			// themselves.
			for (int i = 0; i < new_pieces.Count; i++)
			{
				product_piece db_piece = new product_piece();
				MapAProductPiece(db_piece, new_pieces[i], dbProduct);
				dbProduct.product_piece.Add(db_piece);
			}

			// Counts the pieces that remain. Example: 2 stored, 1 deleted and 0 new gives 1, so a
			// stepped product falls into this branch.
			if ((db_pieces.Count + new_pieces.Count - deleted_pieces_ids.Count) <= 1 && modelProduct.stepped)
			{
				//pieces of 1 size -> set length as non-staken
				dbProduct.length_mix_id = null;
			}

			if (Shared.PackEntryBySteps && step_id != null)
			{
				HandleStepPieces(dbProduct, (int)step_id, modelProduct.step_pieces);
			}

			// Header mapping runs after the piece handling. ChangeHall and CalculateCache then see
			// the finished pieces and header fields.
			MapAProductHeaderDesktop(db, dbProduct, modelProduct);
			ChangeHall(db, dbProduct, modelProduct);
			dbProduct.CalculateCache(db);
			return dbProduct;
		}

		/// <summary>
		/// Stores the piece count entered for one processing step, then sets the piece's total to
		/// the sum over all its steps.
		/// </summary>
		private static void HandleStepPieces(product dbProduct, int step_id, int step_pieces)
		{
			// Only single-piece packs are accepted. Single below also throws when the product has
			// no piece.
			if (dbProduct.product_piece.Count > 1)
			{
				throw new Exception("Woodpecker: mixed length packs are not supported together with Entry by Shifts featue");
			}

			product_piece db_piece = dbProduct.product_piece.Single();

			List <processing_result_made> made_list = db_piece.processing_result_made.ToList();
			processing_result_made made = made_list.Where(m => m.processing_step_id == step_id).SingleOrDefault();
			if(made == null)
			{
				made = new processing_result_made();
				made.processing_step_id = step_id;
				made.product_piece = db_piece;
				db_piece.processing_result_made.Add(made);
				// made_list is a separate list, so the new record must be added here too or the
				// sum below would leave it out.
				made_list.Add(made);
			}
			made.pieces = step_pieces;

			// Example: steps A=10 and B=5, then B re-entered as 8, gives 10 + 8 = 18 pieces.
			db_piece.pieces = made_list.Sum(m => m.pieces);
		}

		/// <summary>
		/// Copies length and count and links the piece to product p, which adds it to a product's
		/// pieces only through that reference.
		/// </summary>
		private static void MapAProductPiece(product_piece dbPiece, product_piece modelPiece, product p)
		{
			dbPiece.length = modelPiece.length;
			dbPiece.pieces = modelPiece.pieces;
			dbPiece.product = p;
		}

		#endregion

		#region ### LOADS ###

		public static void MapALoad(load_move db_load, load_move model_load, bool round)
		{
			db_load.article_id = model_load.article_id;

			if (!round)//in case of round item, only cert is editable
			{
				// For round items the stored quantity, quantity2 and round_volume_reject are kept
				// and the model values are ignored.
				db_load.quantity = model_load.quantity;
				db_load.quantity2 = model_load.quantity2;
				db_load.round_volume_reject = model_load.round_volume_reject;
			}

			db_load.quantity_estimate = model_load.quantity_estimate;
			db_load.length = model_load.length;
			db_load.cert_id = model_load.cert_id;
			db_load.pefc_percent = model_load.pefc_percent;
			db_load.price = model_load.price;
			db_load.price_orig = model_load.price_orig;
			db_load.description = model_load.description;
			db_load.reference = model_load.reference;
			db_load.stock_id_from = model_load.stock_id_from;
			db_load.stock_id_to = model_load.stock_id_to;
			db_load.contract_delivery_id = model_load.contract_delivery_id;
			db_load.purchase_waybill = model_load.purchase_waybill;
			db_load.waybill = model_load.waybill;
			db_load.processing_step_made = model_load.processing_step_made;
			db_load.processing_step_used = model_load.processing_step_used;
			db_load.invoice = model_load.invoice;
		}

		#endregion

		#region ### OUTPUTS

		/// <summary>
		/// Nominal and sales sizes of 0 are stored as null. Undersize values are copied as they
		/// are, so zeros stay.
		/// </summary>
		public static void MapProcessingOutput(processing_output db_row, processing_output m_row)
		{
			db_row.comment = m_row.comment;
			db_row.pack_comment = m_row.pack_comment;
			db_row.height_nominal = ZeroToNull(m_row.height_nominal);
			db_row.width_nominal = ZeroToNull(m_row.width_nominal);
			// With one-size packs the sales sizes come from the nominal sizes, not from the
			// model's own sales fields.
			if (Shared.PackOneSizes)
			{
				db_row.height_sales = ZeroToNull(m_row.height_nominal);
				db_row.width_sales = ZeroToNull(m_row.width_nominal);
			}
			else
			{
				db_row.height_sales = ZeroToNull(m_row.height_sales);
				db_row.width_sales = ZeroToNull(m_row.width_sales);
			}
			db_row.height_undersize = m_row.height_undersize;
			db_row.width_undersize = m_row.width_undersize;
			db_row.length = m_row.length;
			db_row.length_min = m_row.length_min;
			db_row.length_mix_id = m_row.length_mix_id;
			db_row.species_id = m_row.species_id;
			db_row.glue_id = m_row.glue_id;
			db_row.sawing_pattern_id = m_row.sawing_pattern_id;
			db_row.contract_goods_id = m_row.contract_goods_id;
			db_row.processing_bench_id = m_row.processing_bench_id;
			db_row.profile_id = m_row.profile_id;
			db_row.treatment_id = m_row.treatment_id;
			db_row.packaging_id = m_row.packaging_id;
			db_row.treatment_refinement = m_row.treatment_refinement;
			db_row.cert_id = m_row.cert_id;
			db_row.mark = m_row.mark;
			db_row.archived = m_row.archived;
			db_row.file_profile = m_row.file_profile;
			db_row.name = m_row.name;
			db_row.ppp = m_row.ppp;
			db_row.grade_id = m_row.grade_id;
			db_row.number3 = m_row.number3;
			db_row.article_id = m_row.article_id;
			db_row.timber_unit_id = m_row.timber_unit_id;
			db_row.quantity = m_row.quantity;
			db_row.file_id = m_row.file_id;
			db_row.sort_nr = m_row.sort_nr;
		}

		/// <summary>
		/// Maps 0 to null. Null and every other value pass through unchanged.
		/// </summary>
		private static int? ZeroToNull(int? value)
		{
			return value == 0 ? null : value;
		}

		private static decimal? ZeroToNull(decimal? value)
		{
			return value == 0 ? null : value;
		}

		/// <summary>
		/// all product values are from processing_output
		/// </summary>
		/// <param name="dbProduct"></param>
		/// <param name="output"></param>
		public static void MapAProductFromOutput(EntitiesB db, product dbProduct, processing_output output)
		{
			//generate number
			dbProduct.number1 = DbTableMapper.MapString(dbProduct.number1, output.processing_output_group.number_prefix.Coalesce());
			// Numbers come from the output's group, and the number is used only when the product
			// has none yet.
			dbProduct.number2 = DbTableMapper.MapIntNullable(dbProduct.number2, output.processing_output_group.number_first);
			dbProduct.number3 = DbTableMapper.MapString(dbProduct.number3, output.number3);

			dbProduct.height_sales = DbTableMapper.MapNumeric(dbProduct.height_sales, output.height_sales);
			dbProduct.width_sales = DbTableMapper.MapNumeric(dbProduct.width_sales, output.width_sales);
			dbProduct.height_purchase = DbTableMapper.MapNumeric(dbProduct.height_purchase, output.height_nominal);
			dbProduct.width_purchase = DbTableMapper.MapNumeric(dbProduct.width_purchase, output.width_nominal);
			dbProduct.height_undersize = DbTableMapper.MapNumericNullable(dbProduct.height_undersize, output.height_undersize);
			dbProduct.width_undersize = DbTableMapper.MapNumericNullable(dbProduct.width_undersize, output.width_undersize);

			dbProduct.species_id = DbTableMapper.MapInt(dbProduct.species_id, output.species_id);
			dbProduct.grade_id = DbTableMapper.MapIntNullable(dbProduct.grade_id, output.grade_id);
			dbProduct.glue_id = DbTableMapper.MapIntNullable(dbProduct.glue_id, output.glue_id);
			dbProduct.sawing_pattern_id = DbTableMapper.MapIntNullable(dbProduct.sawing_pattern_id, output.sawing_pattern_id);
			dbProduct.profile_id = DbTableMapper.MapIntNullable(dbProduct.profile_id, output.profile_id);
			dbProduct.length = DbTableMapper.MapInt(dbProduct.length, output.length);
			dbProduct.length_mix_id = DbTableMapper.MapIntNullable(dbProduct.length_mix_id, output.length_mix_id);
			dbProduct.ppp = DbTableMapper.MapInt(dbProduct.ppp, output.ppp);
			dbProduct.mark = DbTableMapper.MapString(dbProduct.mark, output.mark);
			dbProduct.treatment_id = DbTableMapper.MapIntNullable(dbProduct.treatment_id, output.treatment_id);
			dbProduct.treatment_refinement = DbTableMapper.MapString(dbProduct.treatment_refinement, output.treatment_refinement);
			dbProduct.cert_id = DbTableMapper.MapIntNullable(dbProduct.cert_id, output.cert_id);
			dbProduct.packaging_id = DbTableMapper.MapIntNullable(dbProduct.packaging_id, output.packaging_id);
			// Compares against a fixed cert id. On a match the purchase percent is reset to the
			// configured default, even if the product already had one.
			if (dbProduct.cert_id == 4076) //pefc
			{
				dbProduct.pefc_percent_purchase = Shared.Settings.pefc_default_percent;
			}

			if (Shared.PackArticles)
			{
				dbProduct.article_id = DbTableMapper.MapIntNullable(dbProduct.article_id, output.article_id);
			}

			dbProduct.processing_partition_id = DbTableMapper.MapIntNullable(dbProduct.processing_partition_id, output.processing_output_group.processing_partition_id);

			// Prices are always cleared, unlike the fill-only fields above.
			dbProduct.base_price = null;
			dbProduct.price = null;

			// Overwritten unconditionally, so a null pack_comment also clears the product comment.
			dbProduct.comment = output.pack_comment;

			dbProduct.account_id_stock = dbProduct.account_id_stock;

			// An unsaved output (id 0 or below) leaves no link.
			dbProduct.processing_output_id = output.id <= 0 ? (int?)null : output.id;

			dbProduct.treatment_refinement = DbTableMapper.MapString(dbProduct.treatment_refinement, output.treatment_refinement);
		}

		/// <summary>
		/// Returns a new, unsaved product carrying the parent's material attributes. With a null
		/// parent it returns an empty product. Pieces and length are not copied, and numbers are
		/// copied only when include_number is set.
		/// </summary>
		public static product MapAProductByMaterial(product parent, bool include_number)
		{
			product output = new product();
			if (parent != null)
			{

				output.species_id = parent.species_id;
				output.glue_id = parent.glue_id;
				output.sawing_pattern_id = parent.sawing_pattern_id;
				output.grade_id = parent.grade_id;
				output.profile_id = parent.profile_id;
				output.height_sales = parent.height_sales;
				output.width_sales = parent.width_sales;
				output.height_purchase = parent.height_purchase;
				output.width_purchase = parent.width_purchase;
				output.cert_id = parent.cert_id;
				output.pefc_percent_purchase = parent.pefc_percent_purchase;
				output.treatment_id = parent.treatment_id;
				output.article_id = parent.article_id;

				if (include_number)
				{
					output.number1 = parent.number1;
					output.number2 = parent.number2;
					output.number3 = parent.number3;
				}
				output.processing_partition_id = parent.processing_partition_id;
			}

			return output;
		}

		/// <summary>
		/// Throws when the goods have no height or width. The .Value reads on species, grade and
		/// the purchase and sales sizes also throw if any of them is null.
		/// </summary>
		public static product MapAProductFromContract(contract_delivery d_with_goods)
		{
			if (d_with_goods.contract_goods.height == null || d_with_goods.contract_goods.width == null)
				throw new Exception("Woodpecker: Sizes must be set to generate packs from contract");

			product output = new product();

			contract_delivery cont = d_with_goods;
			output.species_id = cont.contract_goods.species_id.Value;
			output.glue_id = cont.contract_goods.glue_id;
			output.sawing_pattern_id = cont.contract_goods.sawing_pattern_id;
			output.grade_id = cont.contract_goods.grade_id.Value;
			output.profile_id = cont.contract_goods.profile_id;
			SizesSet p = cont.contract_goods.PurchaseSizes();
			output.height_purchase = p.height.Value;
			output.width_purchase = p.width.Value;
			SizesSet s = cont.contract_goods.SalesSizes();
			output.height_sales = s.height.Value;
			output.width_sales = s.width.Value;
			output.treatment_id = cont.contract_goods.treatment_id;
			
			output.cert_id = cont.contract_goods.cert_id;
			output.pefc_percent_purchase = cont.contract_goods.pefc_percent;
			output.mark = cont.mark;
			// Every product generated from a contract gets this fixed processing partition id.
			output.processing_partition_id = 4005;
			output.article_id = cont.contract_goods.article_id;
			return output;
		}

		public static void MapProcessingOutputGroup(processing_output_group db_row, processing_output_group model_row)
		{
			db_row.number_first = model_row.number_first;
			db_row.number_last = model_row.number_last;
			db_row.number_prefix = model_row.number_prefix;
			db_row.processing_partition_id = model_row.processing_partition_id;
		}

		#endregion

		#region ### HELPERS ###

		/// <summary>
		/// Falls back to second only when first is exactly 0, and null becomes 0. Examples: (0,5)
		/// gives 5, (3,5) gives 3, (null,5) gives 0.
		/// </summary>
		public static int MapInt(int? first, int? second)
		{
			return (first == 0 ? second : first).GetValueOrDefault();
		}

		/// <summary>
		/// Only null falls back, so a stored 0 is kept.
		/// </summary>
		public static int? MapIntNullable(int? first, int? second)
		{
			return first == null ? second : first;
		}

		/// <summary>
		/// Same null-only fallback, widening the int fallback to long.
		/// </summary>
		public static long? MapIntNullable(long? first, int? second)
		{
			return first == null ? second == null ? (long?)null : (long)second.Value : first;
		}

		/// <summary>
		/// Same rule as MapInt: 0 takes second, and null ends as 0.
		/// </summary>
		public static decimal MapNumeric(decimal? first, decimal? second)
		{
			return (first == 0 ? second : first).GetValueOrDefault();
		}

		public static decimal? MapNumericNullable(decimal? first, decimal? second)
		{
			return first == null ? second : first;
		}

		/// <summary>
		/// Only null falls back to second. Any other stored string is kept.
		/// </summary>
		public static string MapString(string first, string second)
		{
			return first == null ? second : first;
		}

		#endregion

	}
}
