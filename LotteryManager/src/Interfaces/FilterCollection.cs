/*
 * Holds IFilter objects and answers questions about them: index or name lists picked by enabled
 * state, a new sub-collection of the enabled ones, and whether the collection's Pick passes every
 * enabled filter. PassedAllChecks copies that shared Pick into each enabled filter before reading
 * its PassedCheck, so Pick must be set first. Inverted reverses what counts as a pass for a
 * filter. NextDrawDate does not touch the filters and builds a date string from the local clock.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Interfaces;
using LotteryManager.Interfaces;

namespace Interfaces
{
    public class FilterCollection : CollectionBase
    {
        public IFilter this[int index]
        {
            get { return (IFilter)List[index]; }
            set { List[index] = value; }
        }

        private Pick m_Pick;
        /// <summary>
        /// Each read of the Enabled property replaces this with a new collection, so it only ever
        /// holds the latest result.
        /// </summary>
        private FilterCollection m_Enabled;

        public FilterCollection()
        {
            // Starting with a new Pick means PassedAllChecks has a non-null Pick to hand out until
            // someone assigns null.
            m_Pick = new Pick();
        }

        public void Add(IFilter filter)
        {
            List.Add(filter);
        }

        /// <summary>
        /// Indices are positions in the whole list, not within the matching subset: for disabled,
        /// enabled, enabled the Enabled case gives [1, 2]. Any status other than Enabled or
        /// Disabled returns every index.
        /// </summary>
        public List<int> Indices(FilterStatus status)
        {
            List<int> indices = new List<int>();
            int i = 0;
            switch (status)
            {
                case (FilterStatus.Enabled):
                    foreach (IFilter f in List)
                    {
                        if (f.Enabled == true)
                        {
                            indices.Add(i);
                        }
                        i++;
                    }
                    break;

                case (FilterStatus.Disabled):
                    foreach (IFilter f in List)
                    {
                        if (f.Enabled == false)
                        {
                            indices.Add(i);
                        }
                        i++;
                    }
                    break;

                default:
                    foreach (IFilter f in List)
                    {
                        indices.Add(i);
                        i++;
                    }
                    break;
            }
            
            return indices;
        }

        /// <summary>
        /// Unlike Indices, a status other than All, Enabled or Disabled matches no case and returns
        /// an empty list.
        /// </summary>
        public List<string> Names(FilterStatus status)
        {
            List<string> filters = new List<string>();

            switch (status)
            {
                case (FilterStatus.All):
                    foreach (IFilter f in List)
                    {
                        filters.Add(f.Name);
                    }
                    break;

                case (FilterStatus.Disabled):
                    foreach (IFilter f in List)
                    {
                        if (f.Enabled == false)
                        {
                            filters.Add(f.Name);
                        }
                    }
                    break;

                case (FilterStatus.Enabled):
                    foreach (IFilter f in List)
                    {
                        if (f.Enabled == true)
                        {
                            filters.Add(f.Name);
                        }
                    }
                    break;
            }

            return filters;
        }

        public string NextDrawDate()
        {
            DateTime time = DateTime.Now;


            // Computes a date from the current day of the week, and on Tuesday and Friday also the
            // time of day: from 22:45 on, the date advances, so 22:30 does not advance the date
            // while 22:50 and 23:10 do. The result is in month-day-year order
            // without padding, for example "3-7-2024".
            switch (time.DayOfWeek)
            {
                // Every branch lands on a Tuesday or a Friday, so the result is always one of
                // those two days.
                case (DayOfWeek.Friday):
                    if (time.TimeOfDay >= new TimeSpan(22, 45, 0))
                    {
                        time = time.AddDays(4);
                    }
                    break;

                case (DayOfWeek.Tuesday):
                    if (time.TimeOfDay >= new TimeSpan(22, 45, 0))
                    {
                        time = time.AddDays(3);
                    }
                    break;

                case (DayOfWeek.Wednesday):
                    time = time.AddDays(2);
                    break;

                case (DayOfWeek.Thursday):
                    time = time.AddDays(1);
                    break;

                case (DayOfWeek.Sunday):
                    time = time.AddDays(2);
                    break;

                case (DayOfWeek.Monday):
                    time = time.AddDays(1);
                    break;

                case (DayOfWeek.Saturday):
                    time = time.AddDays(3);
                    break;
            }

            return time.Month + "-" + time.Day + "-" + time.Year;
        }


        public Pick Pick
        {
            get { return m_Pick; }
            set { m_Pick = value; }
        }

        /// <summary>
        /// Each read builds a new collection, with its own new Pick, that holds the same filter
        /// objects. Toggling a filter through it affects this collection, but adding to or removing
        /// from the result does not.
        /// </summary>
        public FilterCollection Enabled
        {
            get 
            {
                m_Enabled = new FilterCollection();

                foreach (IFilter f in List)
                {
                    if (f.Enabled == true)
                    {
                        m_Enabled.Add(f);
                    }
                }
                return m_Enabled; 
            }
        }

        /// <summary>
        /// Returns false at the first enabled filter whose result disagrees with Inverted: a
        /// non-inverted filter must pass and an inverted one must fail. Disabled filters are
        /// skipped, so an empty or all-disabled collection returns true.
        /// </summary>
        public bool PassedAllChecks()
        {
            foreach (IFilter f in List)
            {
                if (f.Enabled == true)
                {
                    // The check reads the filter's own Pick, so it must be assigned first; the
                    // filter keeps this Pick afterwards.
                    f.Pick = this.Pick;
                    if (f.PassedCheck == false)
                    {
                        if (f.Inverted == false)
                            return false;
                        else
                        {
                            continue;
                        }
                    }
                    else
                    {
                        if (f.Inverted == true)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
    }
}
