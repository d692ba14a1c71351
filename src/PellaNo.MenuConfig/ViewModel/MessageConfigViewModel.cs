/*
 * Supplies the message settings panel with its font and size choice lists and the collection of
 * per-message settings. One static instance is shared by the panel and by OptionConfigViewModel,
 * so the values edited in the panel are the values that get saved. Both choice lists are rebuilt
 * on every read instead of being cached.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Media;
using System.Windows.Markup;
using PellaNo.Base;
using PellaNo.MenuConfig.Model;

namespace PellaNo.MenuConfig.ViewModel
{
    public class MessageConfigViewModel : ViewModelBase
    {
        private List<string> _msgFontList = new List<string>();
        public List<string> MsgFontList
        {
            get
            {
                // The stored list is cleared and refilled on every read, so a list assigned
                // through the setter is replaced by the next get.
                _msgFontList.Clear();
                foreach (FontFamily family in Fonts.SystemFontFamilies)
                {
                    LanguageSpecificStringDictionary fontNames = family.FamilyNames;
                    // A font family is listed only if it has a zh-cn name, and that localized name
                    // is the one added to the list.
                    if (fontNames.ContainsKey(XmlLanguage.GetLanguage("zh-cn")))
                    {
                        string ret = null;
                        if (fontNames.TryGetValue(XmlLanguage.GetLanguage("zh-cn"), out ret))
                        {
                            _msgFontList.Add(ret);
                        }
                    }
                }
                return _msgFontList;
            }
            set
            {
                _msgFontList = value;
            }
        }

        private List<int> _msgFontSizeList = new List<int>();
        public List<int> MsgFontSizeList
        {
            get
            {
                _msgFontSizeList.Clear();
                // Produces the sizes 6 through 24 inclusive, 19 entries in all.
                for (int i = 6; i < 25; i++)
                {
                    _msgFontSizeList.Add(i);
                }
                return _msgFontSizeList;
            }
            set
            {
                _msgFontSizeList = value;
            }
        }

        public ObservableCollection<MessageModel> MessageResultList { get; set; } = new ObservableCollection<MessageModel>();

        public static MessageConfigViewModel This { get; } = new MessageConfigViewModel();

        public MessageConfigViewModel()
        {
            
        }
    }
}
