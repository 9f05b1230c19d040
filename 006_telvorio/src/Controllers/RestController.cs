/*
 * Serves invoice data through a Web API controller: the parameterless Get builds one fixed invoice
 * in memory, with two rows and one VAT entry, and returns it. Get by id returns a constant string,
 * and Delete has an empty body. Each request goes through the QuabeRioAuthorize and AccessLogging
 * attributes on the class.
 */
using telvorio.Classes.Import;
using QuabeRio;
using System;
using System.Collections.Generic;
using System.Web.Http;

namespace telvorio.Controllers
{
    [QuabeRioAuthorize]
    [AccessLogging]
    public class RestController : ApiController
    {
        public IEnumerable<EInvoice> Get()
        {
            // test data

            var article1 = new EArticle
            {
                Code = "M123",
                Description = "Low Fat Milk",
                Type = 321,
                UOMName = "L"
            };

            var article2 = new EArticle
            {
                Code = "B45",
                Description = "Fibre Rich Bread",
                Type = 321,
                UOMName = "PC"
            };

            // A new Guid is made on every call, so the tax id differs between responses. Both rows
            // copy it below, which ties them to this single VAT entry.
            var vat1 = new EVAT
            {
                TaxId = Guid.NewGuid(),
                Amount = 0.56m
            };

            var data = new[]
            {
                new EInvoice
                {
                    InvoiceRow = new []
                    {
                        new EInvoiceRow
                        {
                            Item = article1,
                            DiscountAmount = 0,
                            DiscountPct = 0,
                            Price = 0.99m,
                            Quantity = 1.01m,
                            TaxId = vat1.TaxId
                        },
                        new EInvoiceRow
                        {
                            Item = article2,
                            DiscountAmount = 0.2m,
                            DiscountPct = 10m,
                            Price = 1.99m,
                            Quantity = 2m,
                            TaxId = vat1.TaxId
                        }
                    },
                    CurrencyCode = "EUR",
                    TaxAmount = new [] {vat1},
                    TotalAmount = 2.8m
                }
            };

            return data;
        }

        /// <summary>
        /// The id is ignored, so every id gets the same string.
        /// </summary>
        public string Get(int id)
        {
            return "value";
        }

        public void Delete(int id)
        {
        }
    }
}
