/*
 * Form model that carries one processing_bench_group record through item, on top of FormModel.
 */
using QuabeRio.AppData;
using QuabeRio;
namespace telvorio.Models 
{
    public class processing_bench_groupFormViewModel : FormModel
    {
        public processing_bench_group item { get; set; }
    }
}
