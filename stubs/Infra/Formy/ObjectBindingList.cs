// Stand-in for Infra.Formy.ObjectBindingList<T> of the in-house library Infra: a BindingList that can be searched by property.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infra.Formy
{
    /// <summary>BindingList of objects; BindingSource.Find(property, value) searches it by that property.</summary>
    public class ObjectBindingList<T> : BindingList<T>
    {
        public void AddRange(IEnumerable<T> elementy)
        {
            bool zglaszaj = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            try
            {
                foreach (T e in elementy) Add(e);
            }
            finally
            {
                RaiseListChangedEvents = zglaszaj;
            }
            ResetBindings();
        }

        protected override bool SupportsSearchingCore
        {
            get { return true; }
        }

        /// <summary>Index of the first item whose property equals key; -1 when there is none.</summary>
        protected override int FindCore(PropertyDescriptor prop, object key)
        {
            for (int i = 0; i < Count; i++)
            {
                object v = prop.GetValue(this[i]);
                if (Equals(v, key)) return i;
                if (v != null && key != null && v.GetType() != key.GetType() && string.Equals(v.ToString(), key.ToString(), StringComparison.Ordinal)) return i;
            }
            return -1;
        }
    }
}
