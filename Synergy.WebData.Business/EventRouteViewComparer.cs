/*
 * Defines equality for EventRouteView by eveid alone. Hashed collections and LINQ set operations
 * given Instance treat two views with the same eveid as one, whatever their other values.
 */
namespace Synergy.WebData.Business {
    using System.Collections.Generic;

    public class EventRouteViewComparer : EqualityComparer<EventRouteView> {
        
        static EventRouteViewComparer _instance;
        
        /// <summary>
        /// Created on first read and reused afterwards; the private constructor leaves this as the
        /// only way to get an instance.
        /// </summary>
        public static EventRouteViewComparer Instance {
            
            get {
                if (_instance == null) {
                    _instance = new EventRouteViewComparer();
                }
                return (_instance);
            }
        }
        
        private EventRouteViewComparer() {
        }
        
        public override bool Equals(EventRouteView v1, EventRouteView v2) {
            return (v1.eveid == v2.eveid);
        }
        
        public override int GetHashCode(EventRouteView v) {
            return (v.eveid.GetHashCode());
        }
    }
}
