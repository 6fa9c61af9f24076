/*
 * Holds the offers a work order can choose from and swaps in a fixed list chosen by work order
 * type id. Replacing Offers raises the custom OfferChanged event through the inherited EventSet
 * before PropertyChanged, so listeners can attach to the new Offer items. IsOfferSelected then
 * reports whether any of them is ticked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRIBENIA.HeromaSe.ViewModel.Helper;

namespace PRIBENIA.HeromaSe.ViewModel.Data
{
    public class OfferInfo : ViewModelBase
    {
        /// <summary>
        /// Static, so every OfferInfo files its OfferChanged handlers under this one key, each in
        /// its own EventSet.
        /// </summary>
        private static readonly EventKey OfferChangedEventKey = new EventKey();
        private string _address1 = "demo";
        private string _address2 = "demo2";
        private List<Offer> _offers;

        public OfferInfo()
        {
            _offers = new List<Offer>();
        }

        public string Address1
        {
            get { return _address1; }
            set
            {
                if (value == _address1) return;
                _address1 = value;
                RaisePropertyChanged("Address1");
            }
        }

        public string Address2
        {
            get { return _address2; }
            set
            {
                if (value == _address2) return;
                _address2 = value;
                RaisePropertyChanged("Address2");
            }
        }

        public event Action OfferChanged
        {
            add { EventSet.Add(OfferChangedEventKey, value); }
            remove { EventSet.Remove(OfferChangedEventKey, value); }
        }

        public List<Offer> Offers
        {
            get { return _offers; }
            set
            {
                if (value == _offers) return;
                _offers = value;
                // Raised with no values, which matches the parameterless Action handlers.
                EventSet.Raise(OfferChangedEventKey);
                RaisePropertyChanged("Offers");
            }
        }

        /// <summary>
        /// Only ids 1 and 2 change the list; any other id, such as 3, leaves the current list in
        /// place. Both lists are built fresh on each read, so the setter always sees a new
        /// reference and fires its events, and every Offer in the new list starts unselected.
        /// </summary>
        public void SetOffer(int id)
        {
            if (id == 1) Offers = Offers1;
            if (id == 2) Offers = Offers2;
        }

        private List<Offer> Offers1
        {
            get
            {
                var offers = new List<Offer>();
                offers.Add(new Offer {Id = 1, Name = "one"});
                offers.Add(new Offer {Id = 2, Name = "Two"});
                return offers;
            }
        }

        private List<Offer> Offers2
        {
            get
            {
                var offers = new List<Offer>();
                offers.Add(new Offer {Id = 1, Name = "one"});
                offers.Add(new Offer {Id = 2, Name = "Two"});
                offers.Add(new Offer {Id = 3, Name = "Three"});
                return offers;
            }
        }

        /// <summary>
        /// True when at least one offer has Selected set; an empty or null Offers list gives false.
        /// </summary>
        internal bool IsOfferSelected()
        {
            return Offers?.FirstOrDefault(o => o.Selected) != null; 
        }
    }
}
