using telvorio.Classes;
using telvorio.Enums;
using telvorio.Models;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Web.Mvc;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Controllers
{
  public class MeasurementController : DbController
  {
    private const int SaveAndClose = 22;
    private const int SaveAndCopy = 23;
    private const int SaveAndInsert = 25;
    private const int RuleTypePack = 7001;
    private const int RuleTypeStep = 7003;
    private const string LastGridUrl = "WR_LAST_GRID_URL";

    [GeneratedCode("T4MVC", "2.0")]
    public const string NameConst = "Measurement";
    [GeneratedCode("T4MVC", "2.0")]
    public readonly string Area = "";
    [GeneratedCode("T4MVC", "2.0")]
    public readonly string Name = "Measurement";

    public MeasurementController()
    {
    }

    public virtual ActionResult Save(MeasurementFormModel model, int action = 0)
    {
      using (var db = new EntitiesB())
      { 
        measurement_batch item = Measurement_batchFormSaveHelper(db, model, Request);

        model.item = item;
       
        if (Global.ViewModeMobile && action == SaveAndClose)
          return Redirect((string)Session[LastGridUrl]);

        if (action == SaveAndClose)
          return RedirectToAction("Blank", "Home");

        if (action == SaveAndInsert)
          return RedirectToAction("Measurement_batchForm", "Generated", new { id = 0, saved = true });

        return RedirectToAction("Measurement_batchForm", "Generated", new { id = item.id, copy = action == SaveAndCopy, saved = true });
      }
    }
    
    public static measurement_batch Measurement_batchFormSaveHelper(EntitiesB db, MeasurementFormModel model, System.Web.HttpRequestBase request)
    {
      var item = GeneratedController.Measurement_batchFormSaveHelper(db, model, request);
     
      SaveMeasurementRules(db, item.id, model.MeasurementRules);
      return item;
    }


    public static void SaveMeasurementRules(EntitiesB db, int id, List<measurement_rule> MeasurementRules)
    {
      foreach (var rule in (MeasurementRules ?? new List<measurement_rule>()))
      {
        var saved = db.measurement_rule.FirstOrDefault(m => m.id == rule.id);

        if(saved == null && !rule.archived)
        {
          saved = new measurement_rule();
          db.measurement_rule.Add(saved);
        }

        if (saved != null)
        {
          AutoMap(saved, rule);


          foreach (var dim in (rule.dimensions ?? new List<measurement_dimension>()))
          {
            var saved_d = db.measurement_dimension.FirstOrDefault(m => m.id == dim.id);

            if (saved_d == null && !dim.archived)
            {
              saved_d = new measurement_dimension();
              db.measurement_dimension.Add(saved_d);
            }

            if (saved_d != null)
            {
              AutoMap(saved_d, dim);
              saved_d.measurement_rule = saved;
            }
          }
        }

      }

      Global.EFSave(db);

      var ruleLine = db.measurement_rule.Include("measurement_dimension.measurement_value").Where(m => m.measurement_batch_id == id).ToList();

      var toDeleteDims = ruleLine.SelectMany(m => m.measurement_dimension).Where(m => (m.archived || m.measurement_rule.archived) && m.measurement_value.Count < 1).ToList();
      db.measurement_dimension.RemoveRange(toDeleteDims);

      var toDeleteRules = ruleLine.Where(m => m.archived && m.measurement_dimension.Count < 1).ToList();
      db.measurement_rule.RemoveRange(toDeleteRules);
      Global.EFSave(db);
    }

    private static void AutoMap(object db_item, object mdl_item)
    {
      if (db_item != null)
      {
        foreach (PropertyInfo prop in db_item.GetType().GetProperties())
        {

          if (prop.PropertyType.IsSealed && prop.Name.ToLower() != "id")
          {
            prop.SetValue(db_item, prop.GetValue(mdl_item));
          }
        }
      }
    }

    public virtual ActionResult LoadMeasurements(int work_id, int? product_id, int step_id, int type_id)
    {
      bool isStepMes = type_id == RuleTypeStep;

      product product = Db.product.FirstOrDefault(m => m.id == product_id);
      processing_work work = Db.processing_work.FirstOrDefault(m => m.id == work_id);

      List<measurement_dimension> dimensions = Db.processing_work.FirstOrDefault(m => m.id == work_id)?.measurement_batch?.measurement_rule.Where(m => m.type_id == type_id && !m.archived).SelectMany(m => m.measurement_dimension).Where(m => !m.archived).ToList() ?? new List<measurement_dimension>();

      List<int> productIds = new List<int>();

      if(isStepMes)      
        dimensions = dimensions.ToList();
      else
      {
        dimensions = dimensions.Where(m => !m.measurement_value.Any(n => n.processing_step_id == step_id && n.product_id == product_id)).ToList();

        if (dimensions.Any())
        {
          if (type_id == RuleTypePack)
            productIds = Db.product.Where(m=> m.processing_step_id_made == step_id).Select(m => m.id).ToList();
          else
          {
            if (!work.keep_pack)
              productIds = Db.product.Where(m => m.processing_step_id_used == step_id).Select(m => m.id).ToList();
            else
              productIds = work.processing_treatment.Where(m=> m.product.product_piece.Any()).Select(m => m.product_id).ToList();
          }
                    

          if (productIds.Any())
          {
            if(!work.keep_pack || type_id == RuleTypePack)
              dimensions = dimensions.Where(m => (decimal)productIds.Count / (decimal)m.measurement_rule.frequency > m.measurement_value.Count(n => n.processing_step_id == step_id && productIds.Contains(n.product_id??0))).ToList();
            else
              dimensions = dimensions.Where(m => (decimal)productIds.Count / (decimal)m.measurement_rule.frequency > m.measurement_value.Count(n => n.processing_step.processing_work_id == work_id && productIds.Contains(n.product_id ?? 0))).ToList();
          }
        }
      }


      bool selectWorker = dimensions.Any(m => m.measurement_rule.select_worker ?? false);

      List<object> stepOperators = selectWorker ? ComboFiller.GetStepOperators(Db, step_id) : new List<object>();
   

      List<Measurement> result = new List<Measurement>();

      foreach (measurement_dimension dim in dimensions)
      {
        List<object> workers = stepOperators.Count > 0 && isStepMes ? stepOperators : new List<object> { new { id = (int?)null, name = "" } };

        foreach (dynamic worker in workers)
        {
          measurement_value value = isStepMes ? dim.measurement_value.FirstOrDefault(m => m.processing_step_id == step_id && m.worker_id == worker.id) : null;
          result.Add(new Measurement
          {
            select_worker = selectWorker,
            measurement_dimension_id = dim.id,
            name = dim.name + " (" + dim.unit + ")",
            product_id = product_id,
            worker_id = worker.id,
            pack_description = isStepMes ? "Work Step Measurement" : product.GetPackDescription(),
            value = value?.value,
            id = value?.id
          });
        }
      }
      return Json(result);
    }

    public virtual ActionResult MeasurementValueForm(long id = 0, bool copy = false, bool saved = false)
    {
      MeasurementValueFormModel model = new MeasurementValueFormModel();

      using (var db = new EntitiesB())
      {
        model.item = db.measurement_value.Find(id);

        if (model.item == null)
        {
          model.item = new measurement_value();
        }

        if(copy)
        {
          model.item.id = 0;
        }

        if (model.item?.id > 0)
        {
          model.type_id = model.item.measurement_dimension?.measurement_rule?.type_id;

          if (model.item?.processing_step_id > 0)
          {
            var step = model.item.processing_step;
            model.ComboLists.Add("item.processing_step_id", new List<IdPair> { new IdPair(step.id, $"{step.processing_work.number} - {Global.Display(step.start_time)} ({step.processing_team_c?.number}) {step.processing_team_c?.name_c}") });
          }

          if (model.item?.product_id > 0)
            model.ComboLists.Add("item.product_id", new List<IdPair> { new IdPair((int)model.item.product_id, model.item.product.GetPackDescription()) });

          if (model.item?.worker_id > 0)
            model.ComboLists.Add("item.worker_id", new List<IdPair> { new IdPair((int)model.item.worker_id, model.item.wr_user1.name_system) });

          model.ComboLists.Add("item.measurement_dimension_id", new List<IdPair> { new IdPair(model.item.measurement_dimension_id, model.item.measurement_dimension.name + " (" + model.item.measurement_dimension.unit + ")") });
        }
        else
        {
          model.item.wr_created = Global.NowLocal;
          model.item.wr_creator = Access.ID;
        }

        model.ComboLists.Add("type_id", typeof(MeasurementRuleType), false, false, "..");

        model.ComboLists.Add("item.wr_creator", db.wr_user.Where(m=> !m.archived || m.id == model.item.wr_creator).OrderBy(m => m.name).ToList(), nameof(wr_user.id), nameof(wr_user.name_system), "..", false, false);
      }

      model.model_saved = saved;
      return View(model);
    }

    public virtual ActionResult MeasurementValueSave(MeasurementValueFormModel model, int action = 0)
    {
      measurement_value value = null;

      if (model.item.id > 0)
      {
        value = Db.measurement_value.First(m => m.id == model.item.id);
      }
      else
      {
        value = Db.measurement_value.Add(new measurement_value { measurement_dimension_id = model.item.measurement_dimension_id , processing_step_id = model.item.processing_step_id, product_id = model.item.product_id , worker_id = model.item.worker_id });
      }
      value.value = model.item.value;
      value.wr_created = model.item.wr_created;
      value.wr_creator = model.item.wr_creator;
      value.archived = model.item.archived;
      Global.EFSave(Db);
      if (Global.ViewModeMobile && action == SaveAndClose)
        return Redirect((string)Session[LastGridUrl]);

      if (action == SaveAndClose)
        return RedirectToAction("Blank", "Home");

      if (action == SaveAndInsert)
        return RedirectToAction("MeasurementValueForm", NameConst, new { id = 0, saved = true });

      return RedirectToAction("MeasurementValueForm", NameConst, new { id = value.id, copy = action == SaveAndCopy, saved = true });
    }

    public virtual ActionResult SaveMeasurements(List<Measurement> measurements)
    {
      int? step_id = measurements?.FirstOrDefault()?.processing_step_id;

      var deletedMes = measurements.Where(m=> m.id > 0 && m.value == null).Select(m => m.id).ToList();

      var toDelete = Db.measurement_value.Where(m => deletedMes.Contains(m.id)).ToList();
      Db.measurement_value.RemoveRange(toDelete);

      measurements = measurements.Where(m => m.value != null).ToList();

      var oldMeasurements = measurements.Where(m => m.id > 0).ToDictionary(m=> m.id.Value, n => new IdPairQuantity { quantity = n.value.Value, id = n.worker_id ?? 0 });

      if (oldMeasurements.Count > 0)
      {
        Db.measurement_value.Where(m => m.processing_step_id == step_id).ForEach(m =>
        {
          if (oldMeasurements.ContainsKey(m.id))
          {
            m.value = oldMeasurements[m.id].quantity;
            m.worker_id = oldMeasurements[m.id].id.ZeroIsNull();
          }
        });
      }
            

      var newMeasurements = measurements.Where(m => m.id.ZeroIsNull() == null).Select(m => new measurement_value { value = m.value.Value , product_id = m.product_id, processing_step_id = m.processing_step_id, measurement_dimension_id = m.measurement_dimension_id, worker_id = m.worker_id }).ToList();

      Db.measurement_value.AddRange(newMeasurements);

      Global.EFSave(Db);
      return Content("Success");
    }

    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    protected MeasurementController(T4MVC.Dummy d)
    {
    }

    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    protected RedirectToRouteResult RedirectToAction(ActionResult result)
    {
      var callInfo = result.GetT4MVCResult();
      return RedirectToRoute(callInfo.RouteValueDictionary);
    }

    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    protected RedirectToRouteResult RedirectToAction(Task<ActionResult> taskResult)
    {
      return RedirectToAction(taskResult.Result);
    }

    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    protected RedirectToRouteResult RedirectToActionPermanent(ActionResult result)
    {
      var callInfo = result.GetT4MVCResult();
      return RedirectToRoutePermanent(callInfo.RouteValueDictionary);
    }

    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    protected RedirectToRouteResult RedirectToActionPermanent(Task<ActionResult> taskResult)
    {
      return RedirectToActionPermanent(taskResult.Result);
    }

    [NonAction]
    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    public virtual ActionResult Save()
    {
      return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.Save, null);
    }

    [NonAction]
    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    public virtual ActionResult LoadMeasurements()
    {
      return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.LoadMeasurements, null);
    }

    [NonAction]
    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    public virtual ActionResult MeasurementValueSave()
    {
      return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.MeasurementValueSave, null);
    }

    [NonAction]
    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    public virtual ActionResult SaveMeasurements()
    {
      return new T4MVC_System_Web_Mvc_ActionResult(Area, Name, ActionNames.SaveMeasurements, null);
    }

    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    public MeasurementController Actions { get { return MVC.Measurement; } }

    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    public ActionNamesClass ActionNames { get { return s_actions; } }

    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    public ActionParamsClass_Save SaveParams { get { return s_params_Save; } }

    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    public ActionParamsClass_LoadMeasurements LoadMeasurementsParams { get { return s_params_LoadMeasurements; } }

    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    public ActionParamsClass_MeasurementValueForm MeasurementValueFormParams { get { return s_params_MeasurementValueForm; } }

    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    public ActionParamsClass_MeasurementValueSave MeasurementValueSaveParams { get { return s_params_MeasurementValueSave; } }

    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    public ActionParamsClass_SaveMeasurements SaveMeasurementsParams { get { return s_params_SaveMeasurements; } }

    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    public ViewsClass Views { get { return s_views; } }

    [GeneratedCode("T4MVC", "2.0")]
    private static readonly ActionNamesClass s_actions = new ActionNamesClass();
    private static readonly ActionParamsClass_Save s_params_Save = new ActionParamsClass_Save();
    private static readonly ActionParamsClass_LoadMeasurements s_params_LoadMeasurements = new ActionParamsClass_LoadMeasurements();
    private static readonly ActionParamsClass_MeasurementValueForm s_params_MeasurementValueForm = new ActionParamsClass_MeasurementValueForm();
    private static readonly ActionParamsClass_MeasurementValueSave s_params_MeasurementValueSave = new ActionParamsClass_MeasurementValueSave();
    private static readonly ActionParamsClass_SaveMeasurements s_params_SaveMeasurements = new ActionParamsClass_SaveMeasurements();
    private static readonly ViewsClass s_views = new ViewsClass();

    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    public class ActionNamesClass
    {
      public readonly string Save = "Save";
      public readonly string LoadMeasurements = "LoadMeasurements";
      public readonly string MeasurementValueForm = "MeasurementValueForm";
      public readonly string MeasurementValueSave = "MeasurementValueSave";
      public readonly string SaveMeasurements = "SaveMeasurements";
    }

    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    public class ActionNameConstants
    {
      public const string Save = "Save";
      public const string LoadMeasurements = "LoadMeasurements";
      public const string MeasurementValueForm = "MeasurementValueForm";
      public const string MeasurementValueSave = "MeasurementValueSave";
      public const string SaveMeasurements = "SaveMeasurements";
    }

    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    public class ActionParamsClass_Save
    {
      public readonly string model = "model";
      public readonly string action = "action";
    }

    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    public class ActionParamsClass_LoadMeasurements
    {
      public readonly string work_id = "work_id";
      public readonly string product_id = "product_id";
      public readonly string step_id = "step_id";
      public readonly string type_id = "type_id";
    }

    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    public class ActionParamsClass_MeasurementValueForm
    {
      public readonly string id = "id";
      public readonly string copy = "copy";
      public readonly string saved = "saved";
    }

    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    public class ActionParamsClass_MeasurementValueSave
    {
      public readonly string model = "model";
      public readonly string action = "action";
    }

    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    public class ActionParamsClass_SaveMeasurements
    {
      public readonly string measurements = "measurements";
    }

    [GeneratedCode("T4MVC", "2.0")]
    [DebuggerNonUserCode]
    public class ViewsClass
    {
      private static readonly _ViewNamesClass s_ViewNames = new _ViewNamesClass();

      public _ViewNamesClass ViewNames { get { return s_ViewNames; } }

      public class _ViewNamesClass
      {
        public readonly string MeasurementRulesPartial = "MeasurementRulesPartial";
        public readonly string MeasurementValueForm = "MeasurementValueForm";
        public readonly string MeasurementValuesPartial = "MeasurementValuesPartial";
      }

      public readonly string MeasurementRulesPartial = "~/Views/Measurement/MeasurementRulesPartial.cshtml";
      public readonly string MeasurementValueForm = "~/Views/Measurement/MeasurementValueForm.cshtml";
      public readonly string MeasurementValuesPartial = "~/Views/Measurement/MeasurementValuesPartial.cshtml";
    }
  }
}
