/*
 * Defines one grid row, with a Guid key and six nullable numbers rendered through the "Percent"
 * template, plus a factory for sample rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace TelerikBatchEditingTest.Models
{
    public class SuperGridModel
    {
        public Guid Id { get; set; }

        [UIHint("Percent")]
        public double? Column1 { get; set; }
        [UIHint("Percent")]
        public double? Column2 { get; set; }
        [UIHint("Percent")]
        public double? Column3 { get; set; }
        [UIHint("Percent")]
        public double? Column4 { get; set; }
        [UIHint("Percent")]
        public double? Column5 { get; set; }
        [UIHint("Percent")]
        public double? Column6 { get; set; }

        /// <summary>
        /// Returns a new list on every call, so the Ids differ between calls.
        /// </summary>
        public static IEnumerable<SuperGridModel> Create()
        {
            var list = new List<SuperGridModel>();

            // Runs i from 1 to 19, giving 19 rows. Column n of row i is i × n × 1.1, so row 3
            // holds 3.3, 6.6 … 19.8, subject to double rounding.
            for (var i = 1; i < 20; ++i)
                list.Add(new SuperGridModel { Id = Guid.NewGuid(), Column1 = i * 1.1, Column2 = i * 2.2, Column3 = i * 3.3, Column4 = i * 4.4, Column5 = i * 5.5, Column6 = i * 6.6 });

            return list;
        }
    }
}
