/*
 * Holds part of an enumerable table of Lang rows, with a fixed timestamp and its column labels.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
 
namespace DataTypes {
    public partial class SheetLang : IEnumerable
    {
        public DateTime updated = new DateTime(2020, 8, 4, 12, 32, 4);
        /// <summary>
        /// Each label gives a column's type and then its name, in column order.
        /// </summary>
        public readonly string[] labels = new string[] { "string id", "string value", "string en", "string fr", "string de", "string nl" };
        private Lang[] _rows = new Lang[1067];
	}
}
