/*
 * Checks ATV71FactorySettingsOptions as a plain holder of choices: each test builds a fresh
 * instance, sets fields and asserts they read back unchanged. The tests also pin the numbers
 * behind enum members and the values a new instance or enum starts with.
 */
using ATV71Dtm.Drive.DeviceServices.Common.Tools.ConfigurationTools;
using ATV71FactorySettings;
using Xunit;
using Options = ATV71FactorySettings.ATV71FactorySettingsOptions;

public class OptionsTests
{
    [Fact]
    public void BackupChoiceCombinesParameterGroupsAsFlags()
    {
        Options options = new Options();
        options.IsInMultiConf = true;
        options.IsInMultimotor = false;
        options.ActiveConf = ConfigurationId.Configuration1;
        options.Action = Options.eChosenAction.caSaveConfigurationChoice;
        options.BcBackupChoice = Options.eBackupChoice.bcConfiguration2;
        options.CpConcernedParameters = Options.eConcernedParameters.cpSettings | Options.eConcernedParameters.cpMotorControl;

        // Pins the combined value of the two groups, so renumbering cpSettings or cpMotorControl
        // breaks this check even when the flag checks below still pass.
        Assert.Equal(12, (int)options.CpConcernedParameters);
        Assert.True(options.CpConcernedParameters.HasFlag(Options.eConcernedParameters.cpSettings));
        Assert.True(options.CpConcernedParameters.HasFlag(Options.eConcernedParameters.cpMotorControl));
        // HasFlag is true only when every bit of its argument is set, so false here means
        // cpDriveConf has a bit outside the settings and motor-control bits.
        Assert.False(options.CpConcernedParameters.HasFlag(Options.eConcernedParameters.cpDriveConf));
        Assert.Equal(Options.eBackupChoice.bcConfiguration2, options.BcBackupChoice);
        Assert.True(options.IsInMultiConf);
        Assert.False(options.IsInMultimotor);
        Assert.Equal(ConfigurationId.Configuration1, options.ActiveConf);
    }

    [Fact]
    public void FactorySettingsTypesKeepTheirExplicitValues()
    {
        Options options = new Options();
        options.Action = Options.eChosenAction.caFactorySettingsChoice;
        options.FstFactorySettingsType = Options.eFactorySettingsType.fstConfiguration1;
        options.CpConcernedParameters = Options.eConcernedParameters.cpAllParameters;

        Assert.Equal(2, (int)options.FstFactorySettingsType);
        Assert.Equal(0, (int)Options.eFactorySettingsType.fstMacroConf);
        Assert.Equal(3, (int)Options.eFactorySettingsType.fstConfiguration2);
        Assert.Equal(0xFF, (int)Options.eFactorySettingsType.fstNone);
        Assert.Equal(Options.eConcernedParameters.cpAllParameters, options.CpConcernedParameters);
    }

    [Fact]
    public void DefaultsAreTheDocumentedOnes()
    {
        Options options = new Options();

        Assert.Equal(Options.eBackupChoice.bcNone, options.BcBackupChoice);
        Assert.Equal(Options.eConcernedParameters.cpNone, options.CpConcernedParameters);
        // An enum's default is its zero value, so these two lines assert that CSTLCK and mrCancel
        // are the members numbered zero.
        Assert.Equal(CSTLock.CSTLCK, default(CSTLock));
        Assert.Equal(ModalResult.mrCancel, default(ModalResult));
    }
}
