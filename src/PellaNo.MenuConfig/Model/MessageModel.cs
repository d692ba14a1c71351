/*
 * Holds the display settings for one kind of message: a numeric type, a color, a font size and a
 * font family name. Its setters raise change notifications so bound controls refresh, and the
 * brush is computed from the color instead of being stored.
 */
using System.Windows.Media;
using PellaNo.Base;

namespace PellaNo.MenuConfig.Model
{
    public class MessageModel : ViewModelBase
    {
        /// <summary>
        /// 消息提示类型
        /// </summary>
        public int Msg { get; set; }

        private Color _msgColor;
        /// <summary>
        /// 消息提示颜色
        /// </summary>
        public SolidColorBrush MsgFontColor { get { return new SolidColorBrush(this.MsgColor); } }

        /// <summary>
        /// 消息颜色
        /// </summary>
        public Color MsgColor
        {
            get
            {
                return this._msgColor;
            }
            set
            {
                this._msgColor = value;
                this.RaisePropertyChanged("MsgColor");
                this.RaisePropertyChanged("MsgFontColor");
            }
        }

        private int _msgFontSize;
        /// <summary>
        /// 消息字体大小
        /// </summary>
        public int MsgFontSize
        {
            get
            {
                return this._msgFontSize;
            }
            set
            {
                this._msgFontSize = value;
                this.RaisePropertyChanged("MsgFontSize");
            }
        }

        private string _msgFonts;
        /// <summary>
        /// 消息字体
        /// </summary>
        public string MsgFonts
        {
            get
            {
                return this._msgFonts;
            }
            set
            {
                this._msgFonts = value;
                this.RaisePropertyChanged("MsgFonts");
            }
        }
    }
}
