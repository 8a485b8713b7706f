/*
 * Editable snapshot of application settings: the constructor copies nine values from
 * Settings.Default into private fields, and each property just reads or writes its field. The
 * DisplayName and Description attributes supply a name and help text to anything that inspects the
 * properties through System.ComponentModel, such as a property grid. Nothing here writes back to
 * Settings.Default or validates values, so changes stay in this object until something copies them
 * back.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace DALMEVIA.Classes
{
    class settingsClass
    {
        /// <summary>
        /// Names the text column used by insert and update, but those classes read Settings.Default
        /// directly, so changing this field alone does not affect them.
        /// </summary>
        private String m_ACTIVITY_LOG_ATTRIB_TEXT              ;
        private bool   m_debugMode                             ;
        private String m_WD_SERIAL_KEY                         ;
        /// <summary>
        /// Held as text, filled from the setting with ToString; turning it back into a number is
        /// left to whoever saves it.
        /// </summary>
        private String m_ACTIVITY_LOG_REMIND_AFTER_MINUTES     ;
        private bool   m_AUTOMATIC_BACKUP_ENABLE               ;
        /// <summary>
        /// Stored as given; this class does not check the hh:mm format.
        /// </summary>
        private String m_AUTOMATIC_BACKUP_TIME                 ;
        private String m_AUTOMATIC_BACKUP_PATH                 ;
        private bool   m_UI_START_MINIMIZED                    ;
        private bool   m_UI_MINIMIZE_ON_EXIT                   ;



        /// <summary>
        /// Settings are read once here, so later changes to Settings.Default are not seen by an
        /// existing instance.
        /// </summary>
        public settingsClass()
        {
            m_ACTIVITY_LOG_ATTRIB_TEXT           = DALMEVIA.Properties.Settings.Default.ACTIVITY_LOG_ATTRIB_TEXT;                
            m_WD_SERIAL_KEY                      = DALMEVIA.Properties.Settings.Default.WD_SERIAL_KEY;
            m_debugMode                          = DALMEVIA.Properties.Settings.Default.debugMode;
            m_ACTIVITY_LOG_REMIND_AFTER_MINUTES  = DALMEVIA.Properties.Settings.Default.ACTIVITY_LOG_REMIND_AFTER_MINUTES.ToString();
            m_AUTOMATIC_BACKUP_ENABLE            = DALMEVIA.Properties.Settings.Default.AUTOMATIC_BACKUP_ENABLE;
            m_AUTOMATIC_BACKUP_TIME              = DALMEVIA.Properties.Settings.Default.AUTOMATIC_BACKUP_TIME;
            m_AUTOMATIC_BACKUP_PATH              = DALMEVIA.Properties.Settings.Default.AUTOMATIC_BACKUP_PATH;
            m_UI_START_MINIMIZED                 = DALMEVIA.Properties.Settings.Default.UI_START_MINIMIZED;
            m_UI_MINIMIZE_ON_EXIT                = DALMEVIA.Properties.Settings.Default.UI_MINIMIZE_ON_EXIT;

        }
        [DisplayName("ACTIVITY_LOG_ATTRIB_TEXT")]
        [Description("Database column name that hold text values.")]
        public String ACTIVITY_LOG_ATTRIB_TEXT
        {
            get { return m_ACTIVITY_LOG_ATTRIB_TEXT; }
            set { m_ACTIVITY_LOG_ATTRIB_TEXT = value; }
        }

        [DisplayName("WD_SERIAL_KEY")]
        [Description("License serial key used to unlock application.")]
        public String WD_SERIAL_KEY
        {
            get { return m_WD_SERIAL_KEY; }
            set { m_WD_SERIAL_KEY = value; }
        }

        [DisplayName("debugMode")]
        [Description("Flags debug mode on or off.")]
        public bool debugMode
        {
            get { return m_debugMode; }
            set { m_debugMode = value; }
        }

        /// <summary>
        /// Typed as a string, so a non-numeric value is accepted here without complaint.
        /// </summary>
        [DisplayName("ACTIVITY_LOG_REMIND_AFTER_MINUTES")]
        [Description("Minutes interval that a reminder should pop from the notification area.")]
        public String ACTIVITY_LOG_REMIND_AFTER_MINUTES
        {
            get { return m_ACTIVITY_LOG_REMIND_AFTER_MINUTES; }
            set { m_ACTIVITY_LOG_REMIND_AFTER_MINUTES = value; }
        }

        [DisplayName("AUTOMATIC_BACKUP_ENABLE")]
        [Description("Enables automatic backup.")]
        public bool AUTOMATIC_BACKUP_ENABLE
        {
            get { return m_AUTOMATIC_BACKUP_ENABLE; }
            set { m_AUTOMATIC_BACKUP_ENABLE = value; }
        }

        [DisplayName("AUTOMATIC_BACKUP_TIME")]
        [Description("hh:mm hour when automatic backup is done daily.")]
        public String AUTOMATIC_BACKUP_TIME
        {
            get { return m_AUTOMATIC_BACKUP_TIME; }
            set { m_AUTOMATIC_BACKUP_TIME = value; }
        }

        /// <summary>
        /// Kept exactly as entered; BackupUtils.executeBackup appends the file name directly to the
        /// path it receives, so a path passed there needs a trailing separator.
        /// </summary>
        [DisplayName("AUTOMATIC_BACKUP_PATH")]
        [Description("Full path where backup is done.")]
        public String AUTOMATIC_BACKUP_PATH
        {
            get { return m_AUTOMATIC_BACKUP_PATH; }
            set { m_AUTOMATIC_BACKUP_PATH = value; }
        }

        [DisplayName("UI_START_MINIMIZED")]
        [Description("If true, application will start minimized.")]
        public bool UI_START_MINIMIZED
        {
            get { return m_UI_START_MINIMIZED; }
            set { m_UI_START_MINIMIZED = value; }
        }


        [DisplayName("UI_MINIMIZE_ON_EXIT")]
        [Description("If true, application will not close on \"X\".")]
        public bool UI_MINIMIZE_ON_EXIT
        {
            get { return m_UI_MINIMIZE_ON_EXIT; }
            set { m_UI_MINIMIZE_ON_EXIT = value; }
        }

    }
}
