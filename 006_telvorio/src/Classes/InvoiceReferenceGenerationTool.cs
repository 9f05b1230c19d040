/*
 * Builds invoice reference text for the header and for rows from an InvoiceRefInclusion setting.
 * The constructor turns the setting into four flags saying whether order numbers and references
 * appear in the header and in rows. Each RowRefs call records its order and reference pair and
 * returns the row text. HeaderRefs adds the tool's own order number and combines every pair
 * recorded so far, so it covers only rows processed before it is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using telvorio.Enums;
using QuabeRio;

namespace telvorio.Classes
{
    public class InvoiceReferenceGenerationTool
    {
        private readonly InvoiceRefInclusion? _inc;
        private readonly string _order;
        private readonly bool _orderInHead;
        private readonly bool _orderInRow;
        private readonly bool _refInHead;
        private readonly bool _refInRow;

        public InvoiceReferenceGenerationTool(InvoiceRefInclusion? inclusion, string order_number)
        {
            _inc = inclusion;
            _order = Base.Coalesce(order_number);

            // The sets overlap: Header_Order_Number_and_Header_Ref turns on order and reference in
            // the header plus references in rows, while Rows_Order_Number turns on only the two
            // row flags.
            _orderInHead = _inc.IsOneOf(
                InvoiceRefInclusion.Header_Only_Order_Number,
                InvoiceRefInclusion.Header_Order_Number_and_Buyer_Ref,
                InvoiceRefInclusion.Header_Order_Number_and_Receiver_Ref,
                InvoiceRefInclusion.Header_Order_Number_and_Header_Ref);

            _orderInRow = _inc.IsOneOf(
                InvoiceRefInclusion.Rows_Order_Number);

            _refInHead = _inc.IsOneOf(
                InvoiceRefInclusion.Header_Order_Number_and_Receiver_Ref,
                InvoiceRefInclusion.Header_Order_Number_and_Header_Ref,
                InvoiceRefInclusion.Header_Only_Buyer_Ref,
                InvoiceRefInclusion.Header_Only_Receiver_Ref);

            _refInRow = _inc.IsOneOf(
                InvoiceRefInclusion.Header_Order_Number_and_Header_Ref,
                InvoiceRefInclusion.Header_Order_Number_and_Buyer_Ref,
                InvoiceRefInclusion.Header_Only_Receiver_Ref,
                InvoiceRefInclusion.Header_Only_Rows_Ref,
                InvoiceRefInclusion.Rows_Order_Number);
        }

        /// <summary>
        /// Holds every order and reference pair seen, including the header order added by
        /// HeaderRefs; identical pairs are removed only when HeaderRefs reads the list.
        /// </summary>
        private readonly List<KeyValuePair<string, string>> _row_refs = new List<KeyValuePair<string, string>>();

        public InvoiceRefInclusion? Value { get { return _inc; } }

        public string RowRefs(string order, string refer)
        {
            _row_refs.Add(new KeyValuePair<string, string>(order, refer));
            // A disabled part is replaced by an empty string before merging, so with only the
            // reference flag on, the row text is just the reference.
            return Base.MergeSpace(_orderInRow ? order : string.Empty, _refInRow ? refer : string.Empty);
        }

        public string HeaderRefs()
        {
            // The header order is added with a null reference so that its group exists even if no
            // row used that order.
            _row_refs.Add(new KeyValuePair<string, string>(_order, null));
            // Identical pairs are removed and the rest grouped by order number; the header's own
            // order sorts first, and OrderBy is stable, so the other groups keep their first-seen
            // order.
            List<IGrouping<string, KeyValuePair<string, string>>> o_r = _row_refs.Distinct().GroupBy(m => m.Key).OrderBy(m => m.Key == _order ? 0 : 1).ToList();

            string contained_ref = "";
            foreach (IGrouping<string, KeyValuePair<string, string>> pair in o_r)
            {
                // The non-blank references of a group are joined with " / " inside parentheses, so
                // A and B give "(A / B)"; a group without references gives "()", which Replace
                // removes.
                string refs = ("(" + string.Join(" / ", pair.Where(m => !string.IsNullOrWhiteSpace(m.Value)).Select(m => m.Value).Distinct().ToArray()) + ")").Replace("()", "");
                // Each group contributes its order and its references as the header flags allow,
                // and groups are separated by " | ".
                contained_ref = Base.Merge(contained_ref, Base.MergeSpace(_orderInHead ? pair.Key : "", _refInHead ? refs : ""), " | ");
            }
            string ret = contained_ref;
            return ret;
        }

        public bool ShowInRows { get { return _refInRow; } }
    }
}
