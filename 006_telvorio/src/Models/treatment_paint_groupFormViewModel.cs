/*
 * Form model wrapping a single treatment_paint_group entity.
 */
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
    public class treatment_paint_groupFormViewModel : FormModel
    {
        public treatment_paint_group item { get; set; }
    }
}
