/*
 * Holds the choices for a drive backup or factory-settings restore as plain mutable properties
 * with no validation and no methods. The properties cover the multiconfiguration and multimotor
 * modes, the active configuration, the chosen action, the parameter groups concerned, the restore
 * type and the backup target. Each property only reads or writes its own backing field, so callers
 * must set every value they rely on.
 */
using System;
using ATV71Dtm.Drive.DeviceServices.Common.Tools.ConfigurationTools;

namespace ATV71FactorySettings
{
    public class ATV71FactorySettingsOptions
    {

        bool isInMultiConf; // indicates if device is in multiconfiguration mode
        public bool IsInMultiConf { get { return isInMultiConf; } set { isInMultiConf = value; } }

        bool isInMultiMotor; // inidcates if device is in multimotor mode
        public bool IsInMultimotor { get { return isInMultiMotor; } set { isInMultiMotor = value; } }

        ConfigurationId activeConf; // current active configuration
        public ConfigurationId ActiveConf { get { return activeConf; } set { activeConf = value; } }

        public enum eChosenAction { caSaveConfigurationChoice, caFactorySettingsChoice } // indicates chosen action : backup or factory settings
        /// <summary>
        /// Defaults to caSaveConfigurationChoice, the zero value, until Action is set.
        /// </summary>
        eChosenAction caAction;
        public eChosenAction Action { get { return caAction; } set { caAction = value; } }

        /// <summary>
        /// Members are distinct bits and can be combined with bitwise OR; for example cpSettings |
        /// cpMonitoring is 4 + 64 = 68, and cpNone, being 0, means no group.
        /// </summary>
        [Flags]
        public enum eConcernedParameters {  cpNone = 0,
                                            cpAllParameters = 1, 
                                            cpDriveConf = 2,
                                            cpSettings = 4, 
                                            cpMotorControl = 8, 
                                            cpCommunication = 16, 
                                            cpProgrammableCard= 32, 
                                            cpMonitoring = 64, 
                                            cpDisplayConf = 128 // indicates parameters conscerned by backup/restore
        }
        eConcernedParameters cpConcernedParameters;
        public eConcernedParameters CpConcernedParameters { get { return cpConcernedParameters; } set { cpConcernedParameters = value; } }

        public enum eFactorySettingsType { fstNone = 0xFF, fstMacroConf = 0, fstConfiguration1 = 2, fstConfiguration2 = 3 } // indicates chosen restore type : macroconfiguration or complete backup
        /// <summary>
        /// Left unassigned, this field holds 0, which is fstMacroConf rather than fstNone (0xFF).
        /// </summary>
        eFactorySettingsType fstFactorySettingsType;
        public eFactorySettingsType FstFactorySettingsType { get { return fstFactorySettingsType; } set { fstFactorySettingsType = value; } }

        public enum eBackupChoice { bcNone, bcConfiguration0, bcConfiguration1, bcConfiguration2 } // Indicates chosen backup configuration
        /// <summary>
        /// Defaults to bcNone, the zero value.
        /// </summary>
        eBackupChoice bcBackupChoice;
        public eBackupChoice BcBackupChoice { get { return bcBackupChoice; } set { bcBackupChoice = value; } }
    }
}
