/*
 * View models for a tablet page that runs one processing work, plus row models for production
 * reports and planning lists. TabletProcessingWorkModel gathers the work, its output groups, the
 * packs used and made, and the team; each output group nests OutputWithPacksOrLoad entries, and
 * those hold PackDescriptionViewModel rows. ProductionReportItem turns measurements, load moves,
 * packs and treatments into uniform report rows, with a numeric sort key that orders the row
 * kinds. TabletWorkTotalsSet and TabletWorkStats add up timber totals and derive remaining, loss
 * and outcome figures. ProductionPlanningItem derives metre and piece counts from a planning
 * output.
 */
using QuabeRio;
using QuabeRio.AppData;
using System;
using System.Collections.Generic;
using System.Linq;
using telvorio.Classes;
using telvorio.Enums;

namespace telvorio.Models
{
    public class ProductTheoreticalNumber
    {
        public int id { get; set; }
        public string number1 { get; set; }
        public long? number2 { get; set; }
        public string number3 { get; set; }
        public int? buffered_ppp { get; set; }

        public bool output_done { get; set; }
        public int done_id { get; set; }
        public int output_id { get; set; }

        public ProductTheoreticalNumber (product p)
        {
            id = p.id;
            number1 = p.number1;
            number2 = p.number2;
            number3 = p.number3;
            // ppp is kept only for products whose buffer_type_id is 7502; any other buffer type,
            // or none, leaves buffered_ppp null.
            buffered_ppp = p.buffer_type_id == 7502 ? p.ppp : default(int?);
        }
    }

    public class SearchedPackInfo
    {
        /// <summary>
        /// Starts as OK with message "OK", so a new instance reports error as false until a search
        /// sets another status.
        /// </summary>
        public SearchedPackInfo()
        {
            status = UsedPackSearchStatus.OK;
            message = "OK";
        }
        
        public UsedPackSearchStatus status { get; set; }
        public string message { get; set; }
        public string number { get; set; }
        /// <summary>
        /// True for exactly four statuses (GoneElsewhere, MultipleFound, NotFound,
        /// FoundButWrongData); OK and any other status count as no error.
        /// </summary>
        public bool error
        {
            get {
                return status == UsedPackSearchStatus.GoneElsewhere
                    || status == UsedPackSearchStatus.MultipleFound
                    || status == UsedPackSearchStatus.NotFound
                    || status == UsedPackSearchStatus.FoundButWrongData;
            }
        }
        public bool show_notifications { get; set; }
        public int id { get; set; }
    }

    public class TabletProcessingWorkModel : FormModel
    {
        public processing_work work { get; set; }

        //outputs
        public List<OutputGroupWithPacks> timber_output_groups { get; set; }
        public List<OutputGroupWithPacks> other_output_groups { get; set; }

        public List<product> products_in { get; set; }

        public TabletProcessingWorkModel()
        {
            // Only this list is created here; every other list on the model stays null until the
            // caller fills it.
            kiln_floor_fillment = new List<XYZPosition>();
        }
        public List<XYZPosition> kiln_floor_fillment { get; set; }


        //used packs (products in also here)
        public List<PackDescriptionViewModel> used_products { get; set; }
        List<PackDescriptionViewModel> _processed_packs;
        /// <summary>
        /// Sorted once, on the first read, from used_products and then cached. Changes to
        /// used_products after that first read do not show up here. If used_products is still null
        /// on that first read, the LINQ call in SortPacks throws.
        /// </summary>
        public List <PackDescriptionViewModel> processed_products {
            get {
                if(_processed_packs == null) {
                    //make copy and sort
                    _processed_packs = SortPacks(used_products);
                }
                return _processed_packs;
            }
        }

        public List<PackDescriptionViewModel> treated_products;
        /// <summary>
        /// Returns a new list: newest date first, with null dates last because null sorts lowest,
        /// and ties broken by number1, number2 and number3 ascending. Example: two packs on the
        /// same date with number1 "A" and "B" come out A then B.
        /// </summary>
        public static List <PackDescriptionViewModel> SortPacks (IEnumerable <PackDescriptionViewModel> to_sort)
        {
            return to_sort.OrderByDescending(m => m.date)
                .ThenBy(m => m.product.number1)
                .ThenBy(m => m.product.number2)
                .ThenBy(m => m.product.number3)
                .ToList();
        }
        
        public List<TeamDescription> team_description { get; set; }

        public IEnumerable<QuabeRioEnumValueAttribute> processing_qualities { get; set; }

        public List <string> marks { get; set; }
        public List<packaging> packagings { get; set; }

        public processing_step current_step { get; set; }

        public StepFeedback step_feedback { get; set; }
        public string team { get; set; }

        public bool HasStepMeasurementRules { get; set; }

        public int? measurement_worker_id { get; set; }

        public int operator_id { get; set; }

        //totals
        public decimal volume_out { get; set; }
        public int? last_inp_species_id { get; set; }

        public bool from_desktop { get; set; }

        //attachment
        public int? file_id_profile { get; set; }

        public int? used_pack_id { get; set; }
        public SearchedPackInfo used_pack_info { get; set; }

        //Контракт
        public string buyer_name { get; set; }
        public string contract_number { get; set; }
        /// <summary>
        /// True only when the bench has both kiln floor coordinates; the getter reads
        /// work.processing_bench directly, so both must be set before it is read.
        /// </summary>
        public bool UseKilnDryerFloorView
        {
            get
            {
                return work.processing_bench.kiln_floor_x != null && work.processing_bench.kiln_floor_y != null;
            }
        }
    }

    public class OutputGroupWithPacks
    {
        public processing_output_group output_group { get; set; }
        // needed only for timber type issues
        public List<OutputWithPacksOrLoad> outputs_with_packs_or_load { get; set; }
        /// <summary>
        /// Only the first output's article decides the result. An empty list, or a null output or
        /// article anywhere along that chain, falls back to true.
        /// </summary>
        public bool IsTimber {
            get {
                return outputs_with_packs_or_load?.FirstOrDefault()?.output?.article?.IsTimber ?? true;
            }
        }

        public string processing_partition { get; set; }

        /// <summary>
        /// Starts with an empty outputs list, so IsTimber is true until outputs are added.
        /// </summary>
        public OutputGroupWithPacks (processing_output_group g)
        {
            output_group = g;
            outputs_with_packs_or_load = new List<OutputWithPacksOrLoad>();
        }
    }

    public class OutputWithPacksOrLoad
    {
        public processing_output output { get; set; }
        public product unfinished_product { get; set; }
        public product buffered_product { get; set; }
        public bool is_done { get; set; }
        public int step_id { get; set; }
        public string species { set; get; }
        public int length { get; set; }
        public string packaging { set; get; }
        public string contract_good_description { get; set; }

        /// <summary>
        /// Builds a new SizesSet on each read, taking sales or nominal height and width from the
        /// application setting; length fields are left unset.
        /// </summary>
        public QuabeRio.AppData.SizesSet Sizes {
            get {
                var res = new QuabeRio.AppData.SizesSet();
                if (QuabeRio.Global.AppSetting("woody_production_show_sales_sizes")) {
                    res.height = output.height_sales;
                    res.width = output.width_sales;
                } else {
                    res.height = output.height_nominal;
                    res.width = output.width_nominal;
                }
                return res;
            }
        }
        public List <PackDescriptionViewModel> products { get; set; }
        public load_move load { get; set; }
        public int? loads_count { get; set; }

        /// <summary>
        /// Products start as an empty list; load and loads_count stay null unless set later.
        /// </summary>
        public OutputWithPacksOrLoad (processing_output o)
        {
            output = o;
            products = new List<PackDescriptionViewModel>();
        }

        /// <summary>
        /// A unit id of 3097 becomes METER only when the output has a length; otherwise the raw
        /// timber_unit_id is cast straight to PriceBasis. Example: 3097 with length 4000 gives
        /// METER, and 3097 with no length gives (PriceBasis)3097.
        /// </summary>
        public PriceBasis MainUnit
        {
            get
            {
                if (output.timber_unit_id == 3097 && output.length.HasValue)
                    return PriceBasis.METER;
                else
                    return (PriceBasis)output.timber_unit_id;
            }
        }

        /// <summary>
        /// CUBIC_METER is offered as a second unit only for metre-based outputs that have a length;
        /// every other case returns null.
        /// </summary>
        public PriceBasis? SecondaryUnit
        {
            get
            {
                if (MainUnit == PriceBasis.METER && output.length.HasValue)
                    return PriceBasis.CUBIC_METER;
                else
                    return default(PriceBasis?);
            }
        }
    }

    public class ProductionReportForm : FormModel
    {
        public int? user_id { get; set; }
        public string date { get; set; }
        public List<ProductionReportItem> items { get; set; }
    }

    public class ProductionReportItem
    {
        public int product_id { get; set; }
        public string workName { get; set; }
        public string benchName { get; set; }
        public string benchGroup { get; set; }
        public DateTime ? created { get; set; }
        public int creator { get; set; }
        public string type { get; set; }
        public string name { get; set; }
        public string sizes { get; set; }
        public decimal? quantity { get; set; }
        public string uom { get; set; }
        public int? ppp { get; set; }
        public decimal? quantity2 { get; set; }
        public string uom2 { get; set; }
        public int sort { get; set; }
        public ProductBufferType? bufferType { get; set;}
        
        public ProductionReportItem()
        {
        }

        /// <summary>
        /// Measurement rows take quantity and unit from the measured dimension and leave ppp,
        /// quantity2 and uom2 unset.
        /// </summary>
        public ProductionReportItem (measurement_value mv)
        {
            product_id = mv.id;
            workName = mv.wr_created.ToShortDateString() + " " + mv.processing_step.processing_work.number_full;
            created = mv.wr_created;
            creator = mv.wr_creator;
            type = "";
            name = Global.Label("Measurement");
            sizes = mv.measurement_dimension.name;
            quantity = mv.value;
            uom = mv.measurement_dimension.unit;
            sort = 6;//старт значение от 6 потмоу при првоерках значения < 5 оставался lbl:Measurement
            SetBenchName(mv.processing_step.processing_work.processing_bench);
        }

        /// <summary>
        /// made switches the work and bench source from processing_step to processing_step1 and the
        /// label from "Used LM" to "Made LM"; made rows sort at 9 and used rows at 7.
        /// </summary>
        public ProductionReportItem(load_move l, bool made = false)
        {
            product_id = l.id;
            workName = l.wr_created.ToShortDateString() + " " + (made ? l.processing_step1 : l.processing_step).processing_work.number_full;
            created = l.wr_created;
            creator = l.wr_creator;
            type = (made ? "Made" : "Used") + " LM";
            name = l.article?.name_full ?? l.description;
            sizes = "";
            quantity = l.quantity;
            ppp = null;
            quantity2 = l.quantity2;

            if(l.article?.type_id_fixed == 5100) //метры погонные
            {
                uom = "m";
                uom2 = "pc";
            }
            else if(l.article?.type_id_fixed == 5101) //метры кубические
            {
                uom = "m³";
                uom2 = "";
            }
            else
                if(l.article != null)
            {
                using (EntitiesB g = new EntitiesB())
                {
                    uom = l.article?.custom_unit_id_fixed != null ? g.wr_enum_value_user.FirstOrDefault(m => m.id == l.article.custom_unit_id_fixed)?.name : "";
                    uom2 = l.article?.custom_unit_id_2_fixed != null ? g.wr_enum_value_user.FirstOrDefault(m => m.id == l.article.custom_unit_id_2_fixed)?.name : "";
                }
            }

            sort = made ? 9 : 7;
            SetBenchName((made ? l.processing_step1 : l.processing_step).processing_work.processing_bench);
        }
        
        /// <summary>
        /// A made pack takes its date from wr_created and its work from processing_step; a used
        /// pack takes them from actual_used and processing_step1. The chosen date must have a
        /// value, or .Value throws.
        /// </summary>
        public ProductionReportItem(product p, bool made = false)
        {

            bufferType = (ProductBufferType?)p.buffer_type_id;
            product_id = p.id;
            workName = (made ? p.wr_created : p.actual_used).Value.ToShortDateString() + " " + (made ? p.processing_step : p.processing_step1).processing_work.number_full;
            created = (made ? p.wr_created : p.actual_used);
            creator = p.wr_creator;
            int toggleQuantities = 1;
            //тип
            SetBenchName((made ? p.processing_step : p.processing_step1).processing_work.processing_bench);
            // A pack made into a buffer (always or temporarily buffered), or a pack used from a
            // buffer, is reported the opposite way with negated quantities. Example: a made,
            // always-buffered pack of 2.5 m³ becomes a "Used Pack" row with quantity -2.5 and sort
            // 3.
            if ((bufferType == ProductBufferType.ALWAYS_BUFFERED || bufferType == ProductBufferType.TEMPORARILY_BUFFERED) && made
                || bufferType == ProductBufferType.USED_FROM_BUFFER && !made)
            {
                toggleQuantities = -1;
                made = !made;
            }
            type = (made ? "Made" : "Used") + " Pack";

            name = p.number;
            // Sizes end with the falling-length label in parentheses when the pack has falling
            // length; otherwise they end with its numeric length.
            sizes = p.DisplaySizesTablet() + "X" + (p.IsFallingLength ? "(" + Global.Lb("FL") + ")" : p.length.ToString());
            quantity = p.volume_purchase * toggleQuantities;
            ppp = p.ppp * toggleQuantities;
            quantity2 = p.meters * toggleQuantities;
            uom = "m³";
            uom2 = "m";
            // Across all constructors the sort keys are 1 for treated packs, 3 for used packs, 5
            // for made packs, 6 for measurements, 7 for used load moves and 9 for made load moves.
            sort = made ? 5 : 3;
        }

        /// <summary>
        /// Treated-pack rows use the treatment's own work and date, and their quantities are never
        /// negated.
        /// </summary>
        public ProductionReportItem(processing_treatment t)
        {
            product_id = t.product.id;
            workName = t.wr_created.ToShortDateString() + " " + t.processing_work.number_full;
            created = t.wr_created;
            creator = t.wr_creator;
            //тип
            type = "Treat. Pack";
            name = t.product.number;
            sizes = t.product.DisplaySizesTablet() + "X" + (t.product.IsFallingLength ? "(" + Global.Lb("FL") + ")" : t.product.length.ToString());
            quantity = t.product.volume_purchase;
            ppp = t.product.ppp;
            quantity2 = t.product.meters;
            uom = "m³";
            uom2 = "m";
            sort = 1;
            SetBenchName(t.processing_work.processing_bench);
        }

        /// <summary>
        /// Requires a non-null bench; a bench with no group gets an empty group name, not null.
        /// </summary>
        private void SetBenchName(processing_bench bench)
        {
            benchName = bench.name;
            benchGroup = bench.processing_bench_group?.name ?? "";
        }
    }

    public class ProductionPlanningForm : FormModel
    {
        public int? bench_id { get; set; }
        public int? days { get; set; }
        public List<ProductionPlanningItem> items { get; set; }
    }

    public class ProductionPlanningItem
    {
        public DateTime? WorkSchedule { get; set; }
        public string ArticleName { get; set; }
        public string OutputLengthRange { get; set; }
        public string RawMaterialSizes { get; set; }
        public string MaterialSizes { get; set; }
        public string MaterialLengthRange { get; set; }
        public SizesSet Sizes { get; set; }
        public int? Length { get; set; }
        public decimal? Multiplicity { get; set; }
        public decimal MaterialMeters { get; set; }
        public decimal MaterialMetersUsed { get; set; }
        public decimal MaterialMetersNeed { get; set; }
        public int? Pieces
        {
            get
            {
                // A null or zero Length gives null. Otherwise pieces = metres / Length * 1000,
                // rounded by Base.Round. Example: 120 m with Length 4000 gives 120 / 4000 * 1000 =
                // 30 pieces.
                return Length.ZeroIsNull()?.Pipe(m => MaterialMeters / (decimal?)m * 1000).Pipe(m => Base.Round(m)).Pipe(m => (int?)m);
            }
        }
        public int? PiecesNeed
        {
            get
            {
                return Length.ZeroIsNull()?.Pipe(m => MaterialMetersNeed / (decimal?)m * 1000).Pipe(m => Base.Round(m)).Pipe(m => (int?)m);
            }
        }
        public int? PiecesUsed
        {
            get
            {
                return Length.ZeroIsNull()?.Pipe(m => MaterialMetersUsed / (decimal?)m * 1000).Pipe(m => Base.Round(m)).Pipe(m => (int?)m);
            }
        }
        public string MaterialMetersDisplay
        {
            get
            {
                // Metres are shown with no decimals, followed by the piece count in parentheses; a
                // null count gives "()".
                return MaterialMeters.Display(0).MergeSpace("("+Pieces+")");
            }
        }
        public string MaterialMetersNeedDisplay
        {
            get
            {
                return MaterialMetersNeed.Display(0).MergeSpace("(" + PiecesNeed + ")");
            }
        }
        public string MaterialMetersUsedDisplay
        {
            get
            {
                return MaterialMetersUsed.Display(0).MergeSpace("(" + PiecesUsed + ")");
            }
        }
        public string MaterialGrade { get; set; }
        public string CustomerName { get; set; }
        public string MaterialComment { get; set; }

        public ProductionPlanningItem(planning_output p)
        {
            WorkSchedule = p.start_time;
            ArticleName = p.article?.name;
            OutputLengthRange = Common.DisplayLengths(p.production_length_min, p.production_length);
            RawMaterialSizes = Common.GetProductSizes(Global.Culture, p.material_height_raw, p.material_width_raw);
            MaterialSizes = Common.GetProductSizes(Global.Culture, p.material_height, p.material_width);
            MaterialLengthRange = Common.DisplayLengths(p.material_length_min, p.material_length);
            Sizes = new SizesSet { height = p.production_height, width = p.production_width, length = p.production_length, length_min = p.production_length_min };
            Length = p.material_length;
            Multiplicity = p.multiplicity;
            MaterialMeters = p.meters ?? 0;
            // Used metres are the planned metres scaled by status_percent, and the rest is still
            // needed. Example: 200 m at 25 % gives 50 used and 150 needed. A null meters value
            // counts as 0.
            MaterialMetersUsed = MaterialMeters * p.status_percent / 100;
            MaterialMetersNeed = MaterialMeters - MaterialMetersUsed;
            MaterialGrade = p.grade?.name;
            CustomerName = p.contract_delivery?.contract_goods?.contract?.account?.name;
            MaterialComment = p.material_comment;
        }
        /// <summary>
        /// Raw material sizes win over material sizes when not empty, and the material length range
        /// wins over the output length range; the two parts are joined with "x".
        /// </summary>
        public string SizeGroup
        {
            get
            {
                return (RawMaterialSizes.EmptyIsNull() ?? MaterialSizes)
                    .Merge(MaterialLengthRange.EmptyIsNull() ?? OutputLengthRange, "x");
            }
        }
    }

    public class PackDescriptionViewModel : QuabeRio.FormModel
    {
        public QuabeRio.AppData.product product { get; set; }
        public DateTime? date { get; set; }
        public bool are_input_packs { get; set; }
        public bool are_treated_only { get; set; }
        //flags
        public List<processing_bench> benches { get; set; }
        public List<tag> tags { get; set; }

        public int? step_id { get; private set; }
        public int step_pieces { get; private set; }
        public bool unfinished { get; set; }
        public bool editable { get; set; }
        public bool returned { get; set; }

        public bool buffered { get; set; }

        /// <summary>
        /// Input packs are dated by actual_used and are never editable. Output packs are dated by
        /// actual_finished, else wr_created, and are editable only with exactly one product piece.
        /// </summary>
        public PackDescriptionViewModel(product p, bool are_input, int? step_id, FormModel base_data, bool returnToUse = false)
        {
            product = p;
            are_input_packs = are_input;

            if (are_input)
            {
                date = p.actual_used;
                editable = false;
            }
            else
            {
                date = p.actual_finished ?? p.wr_created;
                editable = p.product_piece.Count == 1;
            }

            //количество том в PP
            if (step_id != null)
            {
                var pieces = p.product_piece.SelectMany(m=>m.processing_result_made).ToList();
                step_pieces = pieces.Where(m => m.processing_step_id == step_id)
                    .Sum(m => m.pieces);
            }

            MapFormData(base_data);
            
            // returned is set only when the production buffer setting is on; buffered is then true
            // for buffer type 7502 or for a returned pack.
            if(Classes.Shared.Settings.work_enable_production_buffer)
            {
                this.returned = returnToUse;
            }
            buffered = p.buffer_type_id == 7502 || returned; //при возврате из произв. буфера возвращается установка buffered
        }

        /// <summary>
        /// Treated-only packs count as input, are dated by when treatment was ready, and are
        /// read-only.
        /// </summary>
        public PackDescriptionViewModel(TreatedPack tp, FormModel base_data)
        {
            product = tp.Pack;
            editable = false;
            date = tp.TimeReady;
            are_input_packs = true;
            are_treated_only = true;
            MapFormData(base_data);
        }

        /// <summary>
        /// With no base data, ComboLists, tags and benches stay unset. Otherwise the "tags" and
        /// "halls" combo entries are cast to their list types and must hold those types.
        /// </summary>
        void MapFormData(FormModel base_data)
        {
            //application database access only into view model
            if (base_data != null)
            {
                ComboLists = base_data.ComboLists;
                tags = (List<tag>)base_data.ComboLists["tags"].Data;
                benches = (List<processing_bench>)base_data.ComboLists["halls"].Data;
            }
        }
    }

    public class TreatedPack
    {
        public product Pack { get; set; }
        public DateTime? TimeReady { get; set; }
        public bool Ready
        {
            get {
                return TimeReady != null;
            }
        }
    }

    public class TabletWorkTotalsSet
    {
        //singular
        public int id { get; set; }
        public int unit_id { get; set; }
        public int? unit_id_secondary { get; set; }
        
        public TimberData my { get; set; }

        public TimberData all { get; set; }

        //target data (output/pieces)
        public TimberData target { get; set; }
        /// <summary>
        /// The parameterless form uses a TimberDataStore with unit_id 3098 as the template for all
        /// three totals.
        /// </summary>
        public TabletWorkTotalsSet ()
            : this(new TimberDataStore { unit_id = 3098 })
        {
        }
        public TabletWorkTotalsSet(ITimberData timber)
        {
            my = new TimberData(timber);
            all = new TimberData(timber);
            target = new TimberData(timber);
        }

        /// <summary>
        /// Adds each part of p2 into the matching part of this set, in place.
        /// </summary>
        public void Add(TabletWorkTotalsSet p2)
        {
            my.Add(p2.my);
            all.Add(p2.all);
            target.Add(p2.target);
        }

        /// <summary>
        /// Recomputed on each read as target minus everything recorded so far.
        /// </summary>
        public TimberData todo {
            get { return target - all; }
        }
        /// <summary>
        /// Both secondary values convert through unit_id_secondary; what a null id yields is up to
        /// UnitQuantity.
        /// </summary>
        public decimal? secondary_todo_value
        {
            get {
                return todo.UnitQuantity(unit_id_secondary);
            }
        }
        public decimal? secondary_target_value
        {
            get {
                return target.UnitQuantity(unit_id_secondary);
            }
        }
    }

    //this model supports totals and lists on the processing worker page.
    //it is fed differently in two-sides processing.
    public class TabletWorkStats
    {
        public List<TabletWorkTotalsSet> ByOutput { get; set; }

        public TabletWorkTotalsSet Total { get; set; }

        public TabletWorkTotalsSet Production { get; set; }
        public TabletWorkTotalsSet UsedPacks { get; set; }

        /// <summary>
        /// Every totals set is created up front, so callers can Add into them without null checks.
        /// </summary>
        public TabletWorkStats ()
        {
            ByOutput = new List <TabletWorkTotalsSet>();
            
            Total = new TabletWorkTotalsSet ();

            Production = new TabletWorkTotalsSet();
            UsedPacks = new TabletWorkTotalsSet();
        }

        public decimal? LossesPct
        {
            get
            {
                // Null unless used volume is above zero. Example: 10 m³ used and a total of 7 m³
                // give 100 - 70 = 30 % losses.
                return UsedPacks.all.volume > 0 ? (100M) - (Total.all.volume / UsedPacks.all.volume) * 100M : (decimal?)null;
            }
        }

        public decimal? OutcomePct
        {
            get {
                // Same guard as LossesPct. Example: 6 m³ produced from 10 m³ used gives 60 %.
                return UsedPacks.all.volume > 0 ? (Production.all.volume / UsedPacks.all.volume) * 100M : (decimal?)null;
            }
        }
    }

    public class StepListLink
    {
        public string name { get; set; }
        public string step_time { get; set; }
        public string work_number { get; set; }
        public string bench_name { get; set; }
        public string user_name { get; set; }
        public int input_count { get; set; }
        public decimal input_volume { get; set; }
        public decimal output_volume { get; set; }
        public decimal outcome_percentage { get; set; }
        public string url { get; set; }
    }
    
    //small models within bigger models

    public class XYZPosition
    {
        public int x;
        public int y;
        public int z;
    }

    public class StepFeedback
    {
        public string operator_name { get; set; }
        public DateTime? time { get; set; }
        public string text { get; set; }
    }

    public class TeamDescription
    {
        public wr_user user { get; set; }
        public List<processing_role> roles { get; set; }
    }

    public class TeamMember
    {
        public int uid { get; set; }
        public int rid { get; set; }
        public int? r_sort_nr { get; set; }
        public string rname { get; set; }
        public string uname { get; set; }
    }
}
