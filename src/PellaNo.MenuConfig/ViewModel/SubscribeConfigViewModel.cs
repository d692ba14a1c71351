/*
 * Holds the single subscription flag, which is off by default. One static instance is shared by
 * the subscription panel and by the save logic.
 */
using PellaNo.Base;

namespace PellaNo.MenuConfig.ViewModel
{
    public class SubscribeConfigViewModel: ViewModelBase
    {
        private bool _isSubscribeMarketClientOrderID=false;
        public bool IsSubscribeMarketClientOrderID
        {
            get
            {
                return this._isSubscribeMarketClientOrderID;
            }
            set
            {
                // The notification is raised on every set, even when the value has not changed.
                this._isSubscribeMarketClientOrderID = value;
                RaisePropertyChanged("IsSubscribeMarketClientOrderID");
            }
        }


        public static SubscribeConfigViewModel This { get; } = new SubscribeConfigViewModel();
    }
}
