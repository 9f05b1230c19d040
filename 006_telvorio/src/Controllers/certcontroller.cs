/*
 * Builds a month-by-month FSC credit report for each wood species. LoadModel reads product packs
 * and roundwood load moves into one Movement shape. PushToModel sorts their purchase and sales
 * volumes into per-species, per-month records through CalculateCertVolume. CalculateCredit then
 * carries each month's surplus or deficit forward into aged credit slots. The whole model is
 * rebuilt from the database on every call: Index renders it, and GetCertSpeciesMonthList returns
 * one species' months as JSON.
 */
namespace telvorio.Controllers
{
    using telvorio.Classes;
    using telvorio.Models;
    using System;
    using System.Data.Entity;
    using System.Linq;
    using System.Web.Mvc;
    using QuabeRio;
    using QuabeRio.AppData;
    using QuabeRio.AppData.Custom;


    [QuabeRio.QuabeRioAuthorize()]
    [QuabeRio.AccessLoggingAttribute()]
    public partial class CertController : Controller
    {
        public virtual ActionResult Index()
        {
            CertCreditForm model = LoadModel();
            return View(model);
        }

        /// <summary>
        /// Sets which loss factor CalculateCertVolume applies and which Proc, SF or Round bucket
        /// gets the credit.
        /// </summary>
        enum ProcessingLevel
        {
            Roundwood,
            Sawn,
            Planed,
        }

        /// <summary>
        /// One row in a shape shared by packs and roundwood moves, so PushToModel can handle both
        /// sources with the same code; id is the purchase waybill id, else the invoice id, else 0.
        /// </summary>
        class Movement
        {
            public decimal? volume { get; set; }
            public decimal? volume_purchase { get; set; }
            public DateTime? date_in { get; set; }
            public DateTime? date_out { get; set; }
            public int? cert_id { get; set; }
            public int? cert_id_sales { get; set; }
            public int species_id { get; set; }
            public ProcessingLevel level { get; set; }
            public int id { get; set; }
        }

        /// <summary>
        /// Reads products attached to a purchase waybill or an invoice. Sales and purchase volumes
        /// are the sums over their pieces. A product counts as Planed when s4s is true or it has a
        /// profile, otherwise as Sawn.
        /// </summary>
        private static System.Collections.Generic.List<Movement> LoadPacks(EntitiesB db)
        {
            var productList = db.product
                .Include(m => m.product_piece)
                .Where(m => m.purchase_waybill_id != null || m.invoice_id != null)
                .Select(m => new Movement
                {
                    species_id = m.species_id,
                    cert_id = m.cert_id,
                    cert_id_sales = m.cert_id_sales,
                    date_in = m.purchase_waybill.sentdate,
                    date_out = m.invoice.sentdate,
                    volume = m.product_piece.Sum(n => n.volume_sales),
                    volume_purchase = m.product_piece.Sum(n => n.volume_purchase),
                    level = m.s4s == true || m.profile_id != null ? ProcessingLevel.Planed : ProcessingLevel.Sawn,
                    id = m.purchase_waybill_id ?? m.invoice_id ?? 0,
                })
                .ToList();
            return productList;
        }

        private static System.Collections.Generic.List<Movement> LoadRoundwood(EntitiesB db)
        {
            // Only load moves whose article type equals this value are read as roundwood.
            int roundwood = 5101;
            // Roundwood has one cert_id for both directions and one quantity for both volumes. A
            // missing article species becomes 0, which PushToModel skips.
            var movesList = db.load_move
                .Where(
                    m => m.article.type_id == roundwood &&
                    (m.purchase_waybill_id != null || m.invoice_id != null)
                )
                .Select(m => new Movement
                {
                    species_id = m.article.species_id ?? 0,
                    cert_id = m.cert_id,
                    cert_id_sales = m.cert_id,
                    date_in = m.purchase_waybill.sentdate,
                    date_out = m.invoice.sentdate,
                    volume = m.quantity,
                    volume_purchase = m.quantity,
                    level = ProcessingLevel.Roundwood,
                    id = m.purchase_waybill_id ?? m.invoice_id ?? 0,
                })
                .ToList();
            return movesList;
        }

        /// <summary>
        /// Merges movements into model.Species, creating a species entry on first sight with its
        /// name looked up by id. It adds purchase and sales credits to the month record, then
        /// appends every month from the earliest date seen through the current month to
        /// model.Months.
        /// </summary>
        private static void PushToModel(EntitiesB db, CertCreditForm model, System.Collections.Generic.List<Movement> moves)
        {
            DateTime minDate = DateTime.MaxValue;
            foreach (var move in moves)
            {
                // Species 0 marks roundwood with no species on its article; such rows are ignored.
                if(move.species_id == 0)
                {
                    continue;
                }
                // The bucket date is the purchase date when present. A pack bought in March and
                // sold in May therefore puts both its purchase and its sales volume in March.
                DateTime date = move.date_in ?? move.date_out.Value;
                CertBySpecies certBySpecies;
                if (model.Species.ContainsKey(move.species_id))
                {
                    certBySpecies = model.Species[move.species_id];
                }
                else
                {
                    certBySpecies = new CertBySpecies
                    {
                        Name = db.species.Find(move.species_id).name,
                    };

                    model.Species.Add(move.species_id, certBySpecies);
                }


                // Months are keyed by their first day, so all dates in one calendar month share
                // one record.
                DateTime month = new DateTime(date.Year, date.Month, 1);
                CertSpeciesMonth cert;
                if (certBySpecies.Months.ContainsKey(month))
                {
                    cert = certBySpecies.Months[month];
                }
                else
                {
                    cert = new CertSpeciesMonth();
                    certBySpecies.Months.Add(month, cert);
                }

                if (minDate > date) minDate = date;

                // Sales volume counts only when the movement has an invoice date, and purchase
                // volume only when it has a waybill date. The other side contributes 0.
                decimal volume = move.date_out.HasValue ? move.volume.Coalesce() : 0;
                decimal volume_purchase = move.date_in.HasValue ? move.volume_purchase.Coalesce() : 0;
                CalculateCertVolume(move.cert_id, move.level, cert, volume_purchase, false);
                // Sales use the sales certificate when set and fall back to the purchase
                // certificate.
                CalculateCertVolume(move.cert_id_sales ?? move.cert_id, move.level, cert, volume, true);

            }
            // With no movements minDate stays at DateTime.MaxValue, month1 lands after month2, and
            // no months are added.
            DateTime month1 = new DateTime(minDate.Year, minDate.Month, 1);
            DateTime month2 = new DateTime(Global.NowLocal.Year, Global.NowLocal.Month, 1);
            while (month1 <= month2)
            {
                model.Months.Add(month1);
                month1 = month1.AddMonths(1);
            }
        }

        /// <summary>
        /// Walks model.Months in order for each species and fills in a record for any month without
        /// movements. Credit from a month can only carry into the next month in the list, so the
        /// list must be ascending.
        /// </summary>
        private static void CalculateCredit(CertCreditForm model)
        {
            foreach (var species in model.Species.Keys)
            {
                CertBySpecies certBySpecies = model.Species[species];
                CertSpeciesMonth prevCert = null;
                foreach (var month in model.Months)
                {
                    CertSpeciesMonth cert;
                    certBySpecies.Months.TryGetValue(month, out cert);
                    if (cert == null)
                    {
                        cert = new CertSpeciesMonth();
                        certBySpecies.Months.Add(month, cert);
                    }

                    // Net change for the month is certified input minus certified output.
                    cert.Change = cert.ViTotal - cert.VoTotal;

                    // The first month has no predecessor and receives no carried credit.
                    if (prevCert != null)
                    {
                        decimal net;
                        if (prevCert.Change < 0)
                        {
                            net = -prevCert.Change;
                        }
                        else
                        {
                            net = 0;
                        }

                        // A deficit in the previous month is taken from its credit slots starting
                        // at slot 0. Slots that survive move up one place. Example: slots 5, 3 and
                        // a deficit of 6 use up slot 0, leave net 1, and write 2 into slot 2,
                        // leaving slot 1 unwritten. Slot 10 moves to slot 11, which this loop
                        // never reads again.
                        for (var i = 0; i < 11; ++i)
                        {
                            if (net > prevCert.GetCredit(i))
                            {
                                net -= prevCert.GetCredit(i);
                            }
                            else
                            {
                                cert.SetCredit(i + 1, prevCert.GetCredit(i) - net);
                                net = 0;
                            }
                        }
                        // A surplus becomes the newest credit in slot 0. net is still 0 here
                        // because a positive change never starts a deficit.
                        if (prevCert.Change > 0)
                        {
                            cert.SetCredit(0, prevCert.Change + net);
                        }
                    }

                    prevCert = cert;
                }
            }
        }

        /// <summary>
        /// Pushes packs first and then roundwood into the same model, then calculates credit last,
        /// because it needs every month's totals and the full month list. The context is disposed
        /// after the model is built.
        /// </summary>
        private static CertCreditForm LoadModel()
        {
            var model = new CertCreditForm();

            var today = Global.NowLocal;
            // Start is the first day of the month 25 months before the current one.
            model.Start = new DateTime(today.Year, today.Month, 1).AddMonths(-25);

            using (var db = new EntitiesB())
            {
                var packs = LoadPacks(db);
                PushToModel(db, model, packs);
                var roundwood = LoadRoundwood(db);
                PushToModel(db, model, roundwood);
                CalculateCredit(model);
                return model;
            }
        }

        /// <summary>
        /// Fraction of a volume that counts as certified credit. The ids match the groups in
        /// CalculateCertVolume's second switch, and any other id, including the controlled-wood
        /// ids, gives 0.
        /// </summary>
        private static decimal Coef(int? cert_id)
        {
            switch (cert_id)
            {
                case 4072:
                case 4073:
                case 4500:
                case 4501:
                    return 1.0M;
                case 4074:
                case 4502:
                    return 0.7M;
                case 4077:
                case 4504:
                    return 0.1M;
                default:
                    return 0.0M;
            }
        }

        private static decimal Normalize(decimal credit, decimal sf_volume, decimal proc_volume, decimal loss_pct)
        {
            decimal sum = sf_volume + proc_volume;
            if (sum == 0)
                return 0;
            decimal coef = credit / sum;
            return coef * sf_volume * (1 - loss_pct) + coef * proc_volume;
        }

        /// <summary>
        /// Rebuilds the whole model on each call and returns the month records of the species keyed
        /// 1.
        /// </summary>
        public static System.Collections.Generic.List<CertSpeciesMonth> GetData()
        {
            var model = LoadModel();
            return model.Species[1].Months.Select(m => m.Value).ToList();
        }

        /// <summary>
        /// Serves GetData's month records as a JSON response.
        /// </summary>
        public virtual ActionResult GetCertSpeciesMonthList()
        {
            return Content(GeneratedController.GetCertSpeciesMonthJsonList(GetData()), "application/json");
        }

        /// <summary>
        /// Does nothing unless CertHelper.IsFsc accepts the id. Otherwise credit is volume times
        /// Coef times the level's loss factor. Example: 10 sawn units with coefficient 0.7 give 10
        /// × 0.7 × 0.85 = 5.95, added to ViSF on purchase or VoSF on sale.
        /// </summary>
        private static void CalculateCertVolume(int? cert_id, ProcessingLevel level, CertSpeciesMonth m, decimal volume, bool isSales)
        {
            if (CertHelper.IsFsc(cert_id))
            {
                var coef = Coef(cert_id);
                decimal loss;
                decimal credit;
                switch (level)
                {
                    case ProcessingLevel.Planed:
                        loss = 1.0M;
                        credit = volume * coef * loss;
                        if (isSales) m.VoProc += credit;
                        else m.ViProc += credit;
                        break;
                    case ProcessingLevel.Sawn:
                        loss = 0.85M;
                        credit = volume * coef * loss;
                        if (isSales) m.VoSF += credit;
                        else m.ViSF += credit;
                        break;
                    case ProcessingLevel.Roundwood:
                        loss = 0.4675M;
                        credit = volume * coef * loss;
                        if (isSales) m.VoRound += credit;
                        else m.ViRound += credit;
                        break;
                    default:
                        credit = 0;
                        break;
                }

                // Adds the same credit again to a per-certificate bucket. Input and output go to
                // separate fields chosen by isSales.
                switch (cert_id)
                {
                    case 4072: // fsc 100%
                    case 4500: // FSC PseudoControl (КЭД) FSC-100%
                        if (isSales) m.Vo100 += credit;
                        else m.Vi100 += credit;
                        break;
                    case 4073: // fsc микс
                    case 4501: // FSC PseudoControl (КЭД) FSC Mix
                        if (isSales) m.Vomx += credit;
                        else m.Vimx += credit;
                        break;
                    case 4074: // fsc 70%
                    case 4502: // FSC PseudoControl (КЭД) FSC Mix 70%
                        if (isSales) m.Vo70 += credit;
                        else m.Vi70 += credit;
                        break;
                    case 4077: // fsc 10%
                    case 4504: // FSC PseudoControl (КЭД) Supporter
                        if (isSales) m.Vo10 += credit;
                        else m.Vi10 += credit;
                        break;
                    case 4075: // fsc КЦ
                    case 4503: // FSC PseudoControl (КЭД)
                        // Controlled-wood ids record the raw volume, because their coefficient
                        // makes the credit 0.
                        if (isSales) m.Vocw += volume;
                        else m.Vicw += volume;
                        break;
                    default:
                        break;
                }
                // Totals hold credit only, so controlled-wood volume never affects the monthly
                // change used by CalculateCredit.
                if (isSales) m.VoTotal += credit;
                else m.ViTotal += credit;
            }
        }
    }
}
