/*
 * Holds the permitted lengths of an article or contract item, either as a sorted list of exact
 * values or as a min/max range, and a non-empty exact list overrides the range in the Min and Max
 * getters. Load builds one from an entity's range columns and its length child rows, SyncFromModel
 * makes a child collection match Exact, and ToString renders the set for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace QuabeRio.AppData
{
    public class ArticleLengthSet
    {
        private int? _min;
        private int? _max;
        private List<int> _exact;

        public int? Min { get
            {
                if(_exact != null && _exact.Count > 0)
                {
                    return _exact[0];
                }
                else
                {
                    
                    // With no exact values, a minimum equal to the maximum reads as null:
                    // 3000/3000 yields Min null, while 2400/3000 yields 2400.
                    return _min != Max ? _min : null;
                }
            }
            set { _min = value; }
        }
        public int? Max
        {
            get => _exact != null && _exact.Count > 0 ? _exact[_exact.Count - 1] : _max;
            set => _max = value;
        }

        public List<int> Exact
        {
            get => _exact;
            // Sorted ascending so that the first and last entries can serve as Min and Max.
            set => _exact = value.OrderBy(m => m).ToList();
        }

        public static ArticleLengthSet Load(article a)
        {
            return new ArticleLengthSet()
            {
                Min = a.length_min_fixed,
                Max = a.length_fixed,
                Exact = a.article_length.Select(m => m.length).ToList()
            };
        }
        public static ArticleLengthSet Load(contract_goods g)
        {
            return new ArticleLengthSet()
            {
                Min = g.length_min,
                Max = g.length,
                Exact = g.contract_goods_length.Select(m => m.length).ToList()
            };
        }

        /// <summary>
        /// Inserts/deletes items from/to collection according to the information in model
        /// </summary>
        public static void SyncFromModel<T>(ICollection<T> dbCollection, ArticleLengthSet mlengths)
            where T : IHaveLength, new()
        {
            // The snapshot is taken before any additions, so the removal loop below only looks at
            // rows that existed on entry.
            var lengths = dbCollection.Select(m => (IHaveLength)m).ToList();
            var l = lengths.Select(m => m.length).ToList();
            if (mlengths.Exact != null)
            {
                
                    foreach(var item in mlengths.Exact)
                    {
                        if (!l.Contains(item))
                        {
                            dbCollection.Add(new T()
                            {
                                length = item,
                              
                            });
                        }
                    }
                              
            }

            foreach (var item in lengths)
            {
                var ttem = (T)item;
                // A row survives only if its length is in Exact, so a null Exact removes every
                // existing row.
                if (mlengths.Exact == null || !mlengths.Exact.Contains(ttem.length))
                    dbCollection.Remove((T)item);
            }
        }

        public override string ToString()
        {
            // Several exact values are joined with semicolons, e.g. 2400;2700;3000. Otherwise the
            // raw range fields are used, giving "3000" when both are 3000 and "2400-3000" when
            // they differ.
            if(_exact?.Count > 1)
            {
                return string.Join(";", _exact);
            }
            else
            {
                if(_min == _max)
                {
                    return _max.ToString();
                }
                else
                {
                    return _min.ToString() + "-"  + _max.ToString();
                }

                
            }
        }
    }
}
