/*
 * Builds two ATV71FactorySettingsOptions instances by hand and writes their fields to the console
 * through one shared Print helper. It then prints one member of ModalResult and one of CSTLock.
 */
using System;
using ATV71Dtm.Drive.DeviceServices.Common.Tools.ConfigurationTools;
using ATV71FactorySettings;
using Options = ATV71FactorySettings.ATV71FactorySettingsOptions;

// Fills one backup choice and one factory-settings choice, and prints what each holds.
Options backup = new Options();
backup.IsInMultiConf = true;
backup.ActiveConf = ConfigurationId.Configuration1;
backup.Action = Options.eChosenAction.caSaveConfigurationChoice;
backup.BcBackupChoice = Options.eBackupChoice.bcConfiguration2;
backup.CpConcernedParameters = Options.eConcernedParameters.cpSettings | Options.eConcernedParameters.cpMotorControl;
// Print takes the slot or type as a string because the backup choice and the factory-settings type
// are held in fields of different enum types.
Print(backup, backup.BcBackupChoice.ToString());

Options factory = new Options();
factory.IsInMultimotor = true;
factory.ActiveConf = ConfigurationId.Configuration0;
factory.Action = Options.eChosenAction.caFactorySettingsChoice;
factory.FstFactorySettingsType = Options.eFactorySettingsType.fstMacroConf;
factory.CpConcernedParameters = Options.eConcernedParameters.cpAllParameters;
Print(factory, factory.FstFactorySettingsType.ToString());

Console.WriteLine("ModalResult: " + ModalResult.mrOk);
Console.WriteLine("CSTLock: " + CSTLock.CSTULCK);

static void Print(Options options, string slotOrType)
{
    Console.WriteLine(options.Action + ": " + slotOrType);
    // The int cast shows the raw bits next to the enum text, so a combined group set reads as the
    // OR of its members; the tests pin this at 12 for settings plus motor control.
    Console.WriteLine("  parameters: " + options.CpConcernedParameters + " (" + (int)options.CpConcernedParameters + ")");
    Console.WriteLine("  multiconfiguration: " + options.IsInMultiConf + ", multimotor: " + options.IsInMultimotor);
    Console.WriteLine("  active configuration: " + options.ActiveConf);
}
