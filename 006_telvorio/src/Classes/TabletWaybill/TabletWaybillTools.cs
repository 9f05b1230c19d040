/*
 * Static helpers behind a tablet screen for receiving and loading waybills, working directly on an
 * EntitiesB context. Read methods turn database rows into view models: waybill rows with their
 * products become TabletWaybillProduct items, load moves become TabletWaybillLoad items, and one
 * waybill becomes a TabletWaybillHeader. Write methods load a waybill or row, change one or two
 * fields and call SaveSafe at once, so each call saves on its own. The notification methods find a
 * recipient through an email channel, render a PDF, save it to a file and send it with a link to
 * the form. Printer and email channel lookup share one fallback rule: use the id parsed from a
 * string, otherwise use the only non-archived record.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using telvorio.Controllers;
using telvorio.Enums;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Classes.TabletWaybill
{
  public static class TabletWaybillTools
  {
    /// <summary>
    /// Eager-loads each row's product pieces, processing partition and active treatment. The first
    /// Select runs in the database. After ToList, the second Select runs in memory, so the hall
    /// name and the AppSetting lookup are computed once per row and are not translated into SQL. A
    /// row counts as checked when its checked timestamp is set.
    /// </summary>
    public static List<TabletWaybillProduct> GetPacks(EntitiesB db, int waybillId)
    {
      // An id of 0 returns an empty list without running any query.
      if (waybillId == 0) return new List<TabletWaybillProduct>();
      var query = db.waybill_row.Include(m => m.product.product_piece).Include(m => m.product.product_processing_partition).Include(m => m.product.treatment_active).Where(m => m.waybill_id == waybillId);
      return query.Select(m => new { product = m.product, waybillRow = m }).ToList().Select(m => new TabletWaybillProduct
      {
        heightPurchase = m.product.height_purchase,
        id = m.product.id,
        length = m.product.length,
        mark = m.product.mark,
        number = m.product.number,
        pieces = m.product.product_piece.Select(pp => new TabletWaybillProductPiece(pp)).ToList(),
        widthPurchase = m.product.width_purchase,
        hallName = ProductCalculations.GetLastKnownProductHallName(m.product),
        waybillRowChecked = m.waybillRow.@checked != null,
        waybillRowId = m.waybillRow.id,
        gradeName = m.product.grade?.name,
        kd = m.product.kd,
        humidity = (int?)m.product.treatment_active?.kd_percent,
        newTreatment = Global.AppSetting("woody_new_selection_based_treatments")
      }).ToList();
    }

    /// <summary>
    /// Unlike GetPacks, this has no guard for id 0; it simply returns whatever load moves match the
    /// id.
    /// </summary>
    public static List<TabletWaybillLoad> GetLoads(EntitiesB db, int waybillId)
    {
      var ls = new List<TabletWaybillLoad>();
      var loadMoves = db.load_move.Where(m => m.waybill_id == waybillId).ToList();
      ls.AddRange(LoadsToTabletWaybillLoads(loadMoves));
      return ls;
    }
    /// <summary>
    /// If waybillId is null or not positive, the comparison is false and a new waybill from
    /// DataFactory is added; for example, null creates a new one. Single throws when a positive id
    /// has no match. After SaveSafe the returned id is the stored one, which is how a caller learns
    /// the id of a newly created waybill.
    /// </summary>
    public static int ChangeAccounts(EntitiesB db, int? waybillId, int accountIdFrom, int accountIdTo)
    {
      var waybill = waybillId > 0 ? db.waybill.Single(m => m.id == waybillId) : db.waybill.Add(DataFactory.Waybill(db));
      waybill.account_id_from = accountIdFrom;
      waybill.account_id_to = accountIdTo;
      db.SaveSafe();
      return waybill.id;
    }
    /// <summary>
    /// Single throws if the waybill does not exist; the value is stored as given, including null or
    /// empty.
    /// </summary>
    public static void ChangeTransportCarNumber(EntitiesB db, int waybillId, string transportCarNumber)
    {
      var waybill = db.waybill.Single(m => m.id == waybillId);
      waybill.transporter_car_number = transportCarNumber;
      db.SaveSafe();
    }
    public static void ChangeContainerNumber(EntitiesB db, int waybillId, string containerNumber)
    {
      var waybill = db.waybill.Single(m => m.id == waybillId);
      waybill.container_number = containerNumber;
      db.SaveSafe();
    }
    public static waybill MarkWaybillFinished(EntitiesB db, int waybillId)
    {
      var waybill = db.waybill.Single(m => m.id == waybillId);
      waybill.finished = waybill.finished ?? Global.NowLocal;  // possibility to get changed returns with same button, so set first (loading completed) time
      db.SaveSafe();
      return waybill;
    }
    public static waybill_row ToggleWaybillRowChecked(EntitiesB db, int waybillRowId, bool? markAsChecked = null)
    {
      var row = db.waybill_row.Single(m => m.id == waybillRowId);
      return ToggleWaybillRowChecked(db, row, markAsChecked);
    }
    /// <summary>
    /// With markAsChecked null, the state is flipped: an unchecked row becomes checked now, and a
    /// checked row is cleared. An explicit true on a row that is already checked replaces its
    /// timestamp with the current time.
    /// </summary>
    public static waybill_row ToggleWaybillRowChecked(EntitiesB db, waybill_row row, bool? markAsChecked = null)
    {
      markAsChecked = markAsChecked ?? row.@checked == null;
      row.@checked = markAsChecked == true ? Global.NowLocal : (DateTime?)null;
      db.SaveSafe();
      return row;
    }
    /// <summary>
    /// Only halls of the local account, as resolved by ProcessingTools, are offered.
    /// </summary>
    public static List<IdPairArch> GetTabletLocationHalls(EntitiesB db)
    {
      var localAccountId = ProcessingTools.LocalAccountID(db);
      return ComboFiller.GetHallsSimple(db, localAccountId);
    }

    #region private

    /// <summary>
    /// Lazy iterator: each TabletWaybillLoad is created only when the sequence is enumerated, which
    /// AddRange in GetLoads does at once.
    /// </summary>
    private static IEnumerable<TabletWaybillLoad> LoadsToTabletWaybillLoads(IEnumerable<load_move> loads)
    {
      foreach (load_move load in loads)
      {
        yield return new TabletWaybillLoad(load);
      }
    }

    #endregion

    #region Receiving-and-loading form-related

    /// <summary>
    /// FirstOrDefault lets a missing id, such as 0, still produce a header. The waybill fields are
    /// then null, while tabletAccountId and isHallRequired are still filled in.
    /// </summary>
    public static TabletWaybillHeader GetFormHeader(EntitiesB db, int waybillId)
    {
      var wb = db.waybill.FirstOrDefault(m => m.id == waybillId);
      return new TabletWaybillHeader
      {
        waybillId = wb?.id,
        waybillNumber = wb?.number_full,
        waybillDate = wb?.sentdate.Display(),
        waybillAccountIdTo = wb?.account_id_to,
        waybillAccountIdFrom = wb?.account_id_from,
        waybillComment = wb?.comment,
        waybillRecipient = wb?.recipient,
        tabletAccountId = ProcessingTools.LocalAccountID(db),
        isHallRequired = Global.AppSetting("woody_tablet_waybill_incoming_hall_mandatory"),
        transportCarNumber = wb?.transporter_car_number,
        containerNumber = wb?.container_number,
        packsPlanned = wb?.packs_planned,
        volumePlanned = wb?.volume_planned
      };
    }

    #endregion

    #region Finished loading finished notification

    /// <summary>
    /// Returns silently when no address resolves. GetEmailChannelEmail can throw when no channel id
    /// is given and several channels are active. The subject and body name the source and
    /// destination accounts through the waybill's navigation properties.
    /// </summary>
    public static void SendWaybillFinishedNotification(EntitiesB db, int waybillId, string emailChannelId)
    {
      var userEmail = GetEmailChannelEmail(db, emailChannelId);
      if (String.IsNullOrEmpty(userEmail)) return;

      var waybill = db.waybill.Single(m => m.id == waybillId);

      var subject = "Waybill " + waybill.number_full + " loading finished (" + waybill.account_from.name + " - " + waybill.account_to.name + ")";
      var link = $"{Global.BaseUrl}/{MVC.Waybill.Name}/{MVC.Waybill.ActionNames.Form}/{waybillId}";
      var body = "Link to finished waybill " + waybill.number_full + " form: <a href=\"" + link + "\">" + link + "</a><br>(" + waybill.account_from.name + " - " + waybill.account_to.name + ")";
      var att = WaybillAttachmentPdf(waybillId);

      Emailer.SendSimpleEmail(userEmail, subject, body, EmailLogType.WaybillLoadFinished, waybillId, att);
    }

    private static wr_email_attachment WaybillAttachmentPdf(int waybillId)
    {
      // A new Guid gives each generated PDF its own file name, without an extension. The name the
      // recipient sees comes from pdfWrap.FileName plus ".pdf".
      var fileName = Global.GeneratedPath + @"waybills\" + Guid.NewGuid();
      var pdfWrap = WaybillController.PrintBinary(waybillId);
      FileHandler.SaveBinary(fileName, pdfWrap.Binary);
      var att = Emailer.MakeAttachment(fileName, pdfWrap.FileName + ".pdf");
      return att;
    }

    public static void SendSpecificationFinishedNotification(EntitiesB db, int specificationId, string emailChannelId)
    {
      var userEmail = GetEmailChannelEmail(db, emailChannelId);
      if (String.IsNullOrEmpty(userEmail)) return;

      // The specification is read from the invoice table, and Single throws if the id is missing.
      var spec = db.invoice.Single(m => m.id == specificationId);

      var subject = "Specification " + spec.number_full + " loading finished";
      var link = $"{Global.BaseUrl}/{MVC.Specification.Name}/{MVC.Specification.ActionNames.Form}/{specificationId}";
      var body = "Link to finished waybill " + spec.number_full + " form: <a href=\"" + link + "\">" + link + "</a>";
      var att = SpecificationAttachmentPdf(specificationId);

      Emailer.SendSimpleEmail(userEmail, subject, body, EmailLogType.SpecificationLoadFinished, specificationId, att);
    }

    private static wr_email_attachment SpecificationAttachmentPdf(int specificationId)
    {
      var fileName = Global.GeneratedPath + @"specs\" + Guid.NewGuid();
      var pdfWrap = SpecificationController.PrintBinary(specificationId);
      FileHandler.SaveBinary(fileName, pdfWrap.Binary);
      var att = Emailer.MakeAttachment(fileName, pdfWrap.FileName + ".pdf");
      return att;
    }

    #endregion

    #region Outstanding waybills page

    /// <summary>
    /// Incoming waybills for the local account. Self-transfers and waybills that are invoiced,
    /// finished or archived are left out. The newest sentdate comes first, and the id breaks ties.
    /// The query is returned unexecuted and runs when enumerated.
    /// </summary>
    public static IEnumerable<waybill> GetComingWaybills(EntitiesB db)
    {
      var localAccountId = ProcessingTools.LocalAccountID(db);
      return db.waybill.Include(m => m.account).Where(m => m.account_id_to == localAccountId && m.account_id_from != m.account_id_to && m.invoice_id == null && m.finished == null && !m.archived).OrderByDescending(m => m.sentdate).ThenByDescending(m => m.id);
    }

    /// <summary>
    /// Mirrors GetComingWaybills with the local account as the sender, and includes account1
    /// instead of account.
    /// </summary>
    public static IEnumerable<waybill> GetGoingWaybills(EntitiesB db)
    {
      var localAccountId = ProcessingTools.LocalAccountID(db);
      return db.waybill.Include(m => m.account1).Where(m => m.account_id_from == localAccountId && m.account_id_from != m.account_id_to && m.invoice_id == null && m.finished == null && !m.archived).OrderByDescending(m => m.sentdate).ThenByDescending(m => m.id);
    }

    #endregion

    #region Printing

    /// <summary>
    /// Resolves the printer first, so the printer fallback rules and their exception apply before
    /// any PDF is produced.
    /// </summary>
    public static string Print(EntitiesB db, int waybillId, string printerIdFromCookie)
    {
      var printer = GetPrinter(db, printerIdFromCookie);
      var resp = ProcessingTools.PrintPaper(db, WaybillController.PrintRep(waybillId).Pdf, printer: printer);
      return resp;
    }

    #endregion

    #region Common

    /// <summary>
    /// A cookie value that is not numeric, or whose printer is unknown or archived, falls back to
    /// the non-archived printers. With exactly one, it is returned; with none, the result is null;
    /// with two or more, a business exception is thrown. For example, "abc" with two active
    /// printers throws.
    /// </summary>
    public static wr_printer GetPrinter(EntitiesB db, string printerIdFromCookie)
    {
      int printerId;
      var specifiedPrinter = int.TryParse(printerIdFromCookie, out printerId)
        ? db.wr_printer.FirstOrDefault(m => m.id == printerId && !m.archived)
        : null;
      if (specifiedPrinter != null)
      {
        return specifiedPrinter;
      }
      else
      {
        var defaultPrinters = db.wr_printer.Where(m => !m.archived).ToList();
        if (defaultPrinters.Count > 1)
        {
          throw new WoodpeckerBusinessException(Global.Label("No default printer set."));
        }
        return defaultPrinters.FirstOrDefault();
      }
    }
    /// <summary>
    /// Same fallback as GetPrinter. With no active channel the result is null, which makes both
    /// notification methods return without sending.
    /// </summary>
    private static string GetEmailChannelEmail(EntitiesB db, string emailChannelIdString)
    {
      int emailChannelId;
      var specifiedEmailChannel = int.TryParse(emailChannelIdString, out emailChannelId)
        ? db.email_channel.FirstOrDefault(m => m.id == emailChannelId && !m.archived)
        : null;
      if (specifiedEmailChannel != null)
      {
        return specifiedEmailChannel.email;
      }
      else
      {
        var allEmailChannels = db.email_channel.Where(m => !m.archived).ToList();
        if (allEmailChannels.Count > 1)
        {
          throw new WoodpeckerBusinessException(Global.Label("No default email channel set."));
        }
        return allEmailChannels.FirstOrDefault()?.email;
      }
    }
    #endregion
  }
}
