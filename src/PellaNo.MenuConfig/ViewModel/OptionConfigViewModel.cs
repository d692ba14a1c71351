/*
 * Backs the options window and writes the user's settings to an XML file. It reads the shared
 * message and subscription view-model instances, so a save captures whatever the panels currently
 * show. The save runs through a command that is created the first time it is read.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Input;
using PellaNo.Base;
using PellaNo.MenuConfig.Model;
using PellaNo.MenuConfig.View;

namespace PellaNo.MenuConfig.ViewModel
{
    public class OptionConfigViewModel 
    {
        /// <summary>
        /// The path is built from the working directory when the view model is created, so a later
        /// change of directory does not move the file.
        /// </summary>
        public string FilePath = Environment.CurrentDirectory + "\\SysConfig.xml";
        
        public MessageConfigViewModel MsgConfigViewModel = MessageConfigViewModel.This;
        public SubscribeConfigViewModel SubConfigViewModel = SubscribeConfigViewModel.This;

        /// <summary>
        /// The keys match AllOptionConfigViewList, pairing each menu title with its view type: 1 is
        /// message settings and 2 is subscription settings.
        /// </summary>
        public Dictionary<int, string> AllOptionMenuList = new Dictionary<int, string>()
        {
            {1,"消息配置" },
            {2,"订阅配置" },
        };

        public Dictionary<int, Type> AllOptionConfigViewList = new Dictionary<int, Type>()
        {
            {1 , typeof(MessageConfigView) },
            {2 , typeof(SubscribeConfigView) },
        };

        public OptionConfigViewModel()
        {
        }

        //保存用户配置
        public void SaveSystemConfig()
        {
            // A new document is built on each call and Save overwrites the file, so the file holds
            // only the current settings: a SystemConfig root with MsgConfig first, then
            // SubscribeConfig.
            XmlDocument xml = new XmlDocument();
            xml.AppendChild(xml.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement root = xml.CreateElement("SystemConfig");
            xml.AppendChild(root);

            //消息配置
            XmlElement msgConfig = xml.CreateElement("MsgConfig");
            root.AppendChild(msgConfig);

            foreach (MessageModel item in MsgConfigViewModel.MessageResultList)
            {
                XmlElement msg = xml.CreateElement("msg");
                msg.SetAttribute("msg_name", item.Msg.ToString());
                // For a color built from ARGB bytes the text is in hex form, so opaque red becomes
                // #FFFF0000.
                msg.SetAttribute("msg_color", item.MsgColor.ToString());
                msg.SetAttribute("msg_size", item.MsgFontSize.ToString());
                msg.SetAttribute("msg_font", item.MsgFonts.ToString());
                msgConfig.AppendChild(msg);
            }

            //订阅配置
            XmlElement subConfig = xml.CreateElement("SubscribeConfig");
            // The boolean is written as True or False.
            subConfig.SetAttribute("is_subscribe",SubConfigViewModel.IsSubscribeMarketClientOrderID.ToString());

            root.AppendChild(subConfig);

            xml.Save(FilePath);

            MessageBoxExt.Show("保存成功!");
        }

        private RelayCommand _saveSystemConfigCommand = null;
        /// <summary>
        /// 保存配置按钮
        /// </summary>
        public ICommand SaveSystemConfigCommand
        {
            get
            {
                if (_saveSystemConfigCommand == null)
                {
                    // The command is created on first read and reused after that; its parameter is
                    // ignored.
                    _saveSystemConfigCommand = new RelayCommand(p => this.SaveSystemConfigCmd(p));
                }
                return _saveSystemConfigCommand;
            }
        }

        private void SaveSystemConfigCmd(object p)
        {
            this.SaveSystemConfig();
        }
    }
}
