/*
 * Turns a stored contract entity into a nested ImportContractModel tree that holds the contract
 * header, its goods, the deliveries of each goods row with their per-length rows, and header-level
 * expenses. One static method walks the entity graph from the top down and builds a fresh model on
 * each call; it keeps no shared state. The contract's related records are read through navigation
 * properties, so they must be reachable when GetModel runs. Archived goods rows and archived
 * deliveries are left out, and only some expenses are copied.
 */
using System.Linq;
using Woodpecker.APInterface;
using QuabeRio.AppData;

namespace telvorio.Classes.Import
{
    public class ExportContracat
    {
        /// <summary>
        /// The code only reads from c and returns a new model. The seller destination, port and
        /// payment condition are read with ?., so their names come out null when the relation is
        /// missing. The customer/seller account and the supplier are dereferenced directly, so c
        /// must have both.
        /// </summary>
        public static ImportContractModel GetModel ( contract c )
        {
            // The seller currency id falls back to c.currency_id when currency_id_seller is null.
            // The name comes from currency, or from currency1 when currency is null. no_vat is
            // always set to false here, whatever the contract holds.
            var m = new ImportContractModel
            {
                external_id = c.id ,
                number = c.number.ToString() ,
                account_id = c.account_customer_seller_dyn.id ,
                account_name = c.account_customer_seller_dyn.name ,
                account_destination_id = c.account_id_seller_destination_dyn ,
                account_destination_name = c.account_seller_destination_dyn?.name ,
                account_port_id = c.account_id_port ,
                account_port_name = c.account_port?.name ,
                account_supplier_id = c.account_id_supplier ,
                account_supplier_name = c.account_supplier.name ,
                sentdate = c.sentdate_seller_dyn ,
                currency_id_seller = c.currency_id_seller ?? c.currency_id ,
                currency_name_seller = c.currency != null ? c.currency.name : c.currency1.name ,
                volume = c.volume ,
                packs = c.packs ,
                total = c.total_seller ,
                payment_condition_id_seller = c.payment_condition_seller_dyn?.id ,
                payment_condition_name_seller = c.payment_condition_seller_dyn?.name ,
                payment_condition_seller = c.payment_condition_spec_seller_dyn ,
                export_id_seller = c.export_id_seller_dyn ,
                order_number = c.order_number_seller_dyn ,
                contact_person = c.contract_person_seller_dyn ,
                price_basis_id = c.price_basis_id_seller_dyn ,
                header_clause = c.header_clause ,
                bottom_clause = c.bottom_clause ,
                top_clause = c.top_clause ,
                description_seller = c.description_seller ,
                description = c.description ,
                no_vat = false ,
                number_prefix = c.number_prefix ,
                number_suffix = c.number_suffix ,
                label_copies = c.label_copies ,
                material_spec = c.material_spec ,
                quality = c.quality ,
                packaging = c.packaging ,
                tolerances = c.tolerances ,
                destination_spec = c.destination_spec
            };

            // Goods rows flagged archived are skipped, and so are all of their deliveries. The
            // rest keep the order in which contract_goods enumerates them.
            foreach (
                var cg in c.contract_goods.Where ( x => !x.archived ) )
            {
                // The species, profile, grade and article names default to "" when their relation
                // is null, but article_cust uses ?. and stays null. Each of the fixed
                // height2/width2 values feeds two fields (height2 and height_ship), and each
                // height3/width3 value feeds height3 and height_cut. The seller price basis falls
                // back to the general one. A treatment model is built only when treatment_id is
                // set, and cg.treatment is then dereferenced without a check, so that relation
                // must be present whenever the id is.
                var g = new ImportContractGoodsModel
                {
                    external_id = cg.id ,
                    species_id = cg.species_id ,
                    species_name = cg.species != null ? cg.species.name : "" ,
                    profile_id = cg.profile_id ,
                    profile_name = cg.profile != null ? cg.profile.name : "" ,
                    row_number = cg.row_number ,
                    cert_id = cg.cert_id ,
                    height = cg.height ,
                    width = cg.width ,
                    height2 = cg.height2_fixed ,
                    width2 = cg.width2_fixed ,
                    height3 = cg.height3_fixed ,
                    width3 = cg.width3_fixed ,
                    length = cg.length ,
                    length_min = cg.length_min ,
                    description = cg.description ,
                    treatment_id = cg.treatment_id ,
                    minibundle_rows = cg.minibundle_rows ,
                    minibundle_columns = cg.minibundle_columns ,
                    minibundle_spec = cg.minibundle_spec ,
                    quality = cg.quality ,
                    tolerances = cg.tolerances ,
                    material_spec = cg.material_spec ,
                    grade_id = cg.grade_id.ToString() ,
                    grade_name = cg.grade != null ? cg.grade.name : "" ,
                    pefc_percent = cg.pefc_percent ,
                    ppp = cg.ppp ,
                    price_basis_id = cg.price_basis_id_seller ?? cg.price_basis_id ,
                    height_ship = cg.height2_fixed ,
                    width_ship = cg.width2_fixed ,
                    height_cut = cg.height3_fixed ,
                    width_cut = cg.width3_fixed ,
                    article_ext = cg.article != null ? cg.article.name_fixed : "" ,
                    article_ean = cg.article != null ? cg.article.ean_piece_fixed : "" ,
                    article_id = cg.article_id ,
                    article_cust = cg.article?.name_specific ,
                    packaging_spec = cg.packaging_spec ,
                    treatment_refinement = cg.treatment_refinement ,
                    treatment = cg.treatment_id == null
                        ? null
                        : new ImportTreatmentModel
                        {
                            arris = cg.treatment.arris ,
                            brown = cg.treatment.brown ,
                            clear = cg.treatment.clear ,
                            creol = cg.treatment.creol ,
                            FE = cg.treatment.FE ,
                            grooved = cg.treatment.grooved ,
                            h5630 = cg.treatment.h5630 ,
                            name = cg.treatment.name ,
                            kd = cg.treatment.kd ,
                            S4S = cg.treatment.S4S ,
                            painted = cg.treatment.painted ,
                            pointed = cg.treatment.pointed ,
                            tanalith = cg.treatment.tanalith ,
                            id = cg.treatment_id.ToString() ,
                            treatment_paint_id = cg.treatment.treatment_paint_id ,
                            treatment_paint_name = cg.treatment.treatment_paint?.name ,
                            treatment_impregnation_id = cg.treatment.treatment_impregnation_id ,
                            treatment_impregnation_name = cg.treatment.treatment_impregnation?.name ,
                            treatment_shape_id = cg.treatment.treatment_shape_id ,
                            treatment_shape_name = cg.treatment.treatment_shape?.name ,
                            kd_percent = cg.treatment.kd_percent ,
                            ht5630 = cg.treatment.ht5630 ,
                            other = cg.treatment.other
                        }
                };

                // Every length row of the goods is copied as a bare length value, in enumeration
                // order, with no filtering.
                foreach ( var gl in cg.contract_goods_length )
                {
                    g.lengths.Add ( gl.length );
                }

                // Deliveries flagged archived are dropped; the others are copied in enumeration
                // order.
                foreach (
                    var d in cg.contract_delivery.Where ( e => !e.archived ) )
                {
                    var dm = new ImportContractDeliveryModel
                    {
                        external_id = d.id ,
                        quantity = d.quantity ,
                        quantity_max = d.quantity_max ,
                        meters = d.meters ,
                        meters_max = d.meters_max ,
                        due = d.due_seller_dyn ,
                        mark = d.mark ,
                        buyers_ref = d.buyers_ref_seller ,
                        account_id_destination = d.account_id_destination_seller_dyn ,
                        account_name_destination = d.account_destination_seller_dyn?.name ,
                        packs = d.packs ,
                        delivery_number = d.delivery_number ,
                        price_seller = d.price_seller_dyn ,
                        description = d.description
                    };
                    // The delivery-level buyers_ref always comes from buyers_ref_seller. A
                    // per-length buyers_ref is passed on only when c.SellerPrimaryDataAccess is
                    // true and is "" otherwise. For example, a length row with buyers_ref "A1" on
                    // a contract where that flag is false is exported with an empty buyers_ref.
                    foreach (var cd in d.contract_delivery_length)
                    {
                        dm.by_length.Add (
                            new ImportContractByLengthModel
                            {
                                length = cd.length ,
                                ppp = cd.ppp ,
                                packs = cd.packs ,
                                meters = cd.meters ,
                                buyers_ref = c.SellerPrimaryDataAccess ? cd.buyers_ref : "" ,
                                mark = cd.mark
                            } );
                    }
                    // The delivery is attached only after all its by-length rows are added, so
                    // each goods model receives deliveries that are already complete.
                    g.contract_delivery.Add ( dm );
                }



                // A goods model is appended to the contract only after its lengths, treatment and
                // deliveries are filled in.
                m.contract_goods.Add ( g );
            }

            // Only expenses with no contract_goods_id and with add_to_invoice_total true are
            // exported, and archived state is not checked. An expense tied to a goods row is
            // skipped even if it is flagged, and a contract-level expense with the flag false is
            // skipped too.
            foreach (
                var e in
                    c.contract_expenses.Where (
                        x => x.contract_goods_id == null && x.add_to_invoice_total ) )
            {
                m.contract_expenses.Add ( new ImportContractExpensesModel
                {
                    external_id = e.id ,
                    expenses_type_id = e.expenses_type_id ,
                    name = e.name ,
                    expenses_basis_id = e.expenses_basis_id ,
                    price = e.price ,
                    total = e.total ,
                    to_invoice = e.to_invoice ,
                    add_to_invoice_total = e.add_to_invoice_total
                } );
            }

            // The returned model holds the header, the filtered goods and the filtered expenses
            // built above.
            return m;
        }
    }
}
