/*
 * Wraps one product_group entity in a QuabeRio.FormModel subclass through the item property.
 */
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Models
{
  public class product_groupFormViewModel : QuabeRio.FormModel
  {
    public product_group item { get; set; }
  }
}
