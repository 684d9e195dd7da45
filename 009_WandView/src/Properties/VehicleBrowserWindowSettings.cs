/*
 * Per-user settings for the vehicle browser window: position, size, maximized state, the expanded
 * state of each filter expander, two search check boxes, the saved result-grid layout and six
 * filter flags. Each property reads and writes the store under its own member name, captured by
 * CallerMemberName. A property's name is therefore its stored key, and renaming it loses the saved
 * value. Default is a synchronized shared instance, and values are persisted only when Save is
 * called on it.
 */
using System.Configuration;
using System.Runtime.CompilerServices;
using Xceed.Wpf.DataGrid.Settings;

namespace WandView.Properties
{
    internal sealed class VehicleBrowserWindowSettings : ApplicationSettingsBase
    {
        public static VehicleBrowserWindowSettings Default { get; } = (VehicleBrowserWindowSettings)Synchronized(new VehicleBrowserWindowSettings());

        /// <summary>
        /// The ApplicationSettingsBase indexer throws SettingsPropertyNotFoundException for an
        /// undeclared name, so Get and Set work only when called from a declared setting property.
        /// </summary>
        private T Get<T>([CallerMemberName] string name = null) => (T)this[name];
        private void Set(object value, [CallerMemberName] string name = null) => this[name] = value;

        [UserScopedSetting] public SettingsRepository resultGridSettings { get => Get<SettingsRepository>(); set => Set(value); }
        /// <summary>
        /// Defaults are parsed from their string form, for example "100" to 100.0 here and "False"
        /// to false for WindowMaximized.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("100")] public double WindowTop { get => Get<double>(); set => Set(value); }
        [UserScopedSetting, DefaultSettingValue("100")] public double WindowLeft { get => Get<double>(); set => Set(value); }
        [UserScopedSetting, DefaultSettingValue("700")] public double WindowHeight { get => Get<double>(); set => Set(value); }
        [UserScopedSetting, DefaultSettingValue("1100")] public double WindowWidth { get => Get<double>(); set => Set(value); }
        [UserScopedSetting, DefaultSettingValue("False")] public bool WindowMaximized { get => Get<bool>(); set => Set(value); }
        [UserScopedSetting, DefaultSettingValue("True")] public bool tipiVeicoliExpanderIsExpanded { get => Get<bool>(); set => Set(value); }
        [UserScopedSetting, DefaultSettingValue("True")] public bool marcheExpanderIsExpanded { get => Get<bool>(); set => Set(value); }
        [UserScopedSetting, DefaultSettingValue("False")] public bool tipiCarrozzerieExpanderIsExpanded { get => Get<bool>(); set => Set(value); }
        [UserScopedSetting, DefaultSettingValue("False")] public bool tipiAlimentazioneExpanderIsExpanded { get => Get<bool>(); set => Set(value); }
        [UserScopedSetting, DefaultSettingValue("False")] public bool cilindrataExpanderIsExpanded { get => Get<bool>(); set => Set(value); }
        [UserScopedSetting, DefaultSettingValue("False")] public bool potenzaExpanderIsExpanded { get => Get<bool>(); set => Set(value); }
        [UserScopedSetting, DefaultSettingValue("False")] public bool numeroPorteExpanderIsExpanded { get => Get<bool>(); set => Set(value); }
        [UserScopedSetting, DefaultSettingValue("True")] public bool immediateVehicleSearchCheckBoxIsChecked { get => Get<bool>(); set => Set(value); }
        [UserScopedSetting, DefaultSettingValue("False")] public bool incompeteTelaioSearchCheckBoxIsChecked { get => Get<bool>(); set => Set(value); }
        [UserScopedSetting, DefaultSettingValue("False")] public string IsFiltroDescrChecked { get => Get<string>(); set => Set(value); }
        [UserScopedSetting, DefaultSettingValue("False")] public string IsFiltroTelaioChecked { get => Get<string>(); set => Set(value); }
        [UserScopedSetting, DefaultSettingValue("False")] public string IsFiltroDtImmatChecked { get => Get<string>(); set => Set(value); }
        [UserScopedSetting, DefaultSettingValue("False")] public string IsFiltroAlimentazioneChecked { get => Get<string>(); set => Set(value); }
        [UserScopedSetting, DefaultSettingValue("False")] public string IsFiltroCilindrataChecked { get => Get<string>(); set => Set(value); }
        [UserScopedSetting, DefaultSettingValue("False")] public string IsFiltroPotenzaChecked { get => Get<string>(); set => Set(value); }
    }
}
