/*
 * Declares a class exported through MEF under the ISqlStore contract, holding two string-to-long
 * maps, a list of column entries, connection and path values, and a static lookup that turns a few
 * integer codes into fixed negative offsets.
 */
using RalnoVan.Tonic.Common.Interfaces;
using RalnoVan.WiSpy.DataObjects;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace RalnoVan.WiSpySqlStore.Services
{
    /// <summary>
    /// MEF uses this attribute to hand the class to any import of ISqlStore.
    /// </summary>
    [System.ComponentModel.Composition.Export(typeof(ISqlStore))]
    public class WiSpySQLiteStore : ISqlStore
    {
        private const String StoreVersion = "1.5";
        private const String StoreSpectrumAnalyzerName = "WiSpy";

        private IDictionary<string, long> columnMap;
        private IDictionary<string, long> inverseMap;
        private List<ColumnInfo> columnList;

        public IDataStoreConnection ItsDataStoreConnection { get; set; }

        public string ItsCurrentDataPath { get; set; }

        private IDataStoreConnection store;
        private string databasePath;

        /// <summary>
        /// Five listed inputs get their own offset, so 102 yields -10; every other value, including
        /// zero and negatives, yields -1.
        /// </summary>
        internal static int LookupCharacterOffset(int value)
        {
            switch (value)
            {
                case 97:
                    return -16;
                case 102:
                    return -10;
                case 105:
                    return -52;
                case 109:
                    return -5;
                case 111:
                    return -9;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Only Value is readable outside this class, because its four fields have no accessors.
        /// </summary>
        private class ColumnInfo
        {
            private float scale;
            private long position;
            private int index;
            private float factor;

            public float Value { get; set; }
        }
    }
}
