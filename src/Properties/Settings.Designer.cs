using System.Configuration;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Cyvolor.Properties
{
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.3.0")]
	internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance;
		static Settings() => defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());


		public static Settings Default => defaultInstance;

		[UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
		public string StrCon
		{
			get => (string)this["StrCon"];
			set => this["StrCon"] = value;
		}

		[UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
		public string UserName
		{
			get => (string)this["UserName"];
			set => this["UserName"] = value;
		}

		[UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
		public string UserKey
		{
			get => (string)this["UserKey"];
			set => this["UserKey"] = value;
		}

		[UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
		public string ApplicationVersion
		{
			get => (string)this["ApplicationVersion"];
			set => this["ApplicationVersion"] = value;
		}

		[UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("True")]
		public bool Animation
		{
			get => (bool)this["Animation"];
			set => this["Animation"] = value;
		}

		[UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("True")]
		public bool WebUpdate
		{
			get => (bool)this["WebUpdate"];
			set => this["WebUpdate"] = value;
		}

		[UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
		public bool FavoritenDock
		{
			get => (bool)this["FavoritenDock"];
			set => this["FavoritenDock"] = value;
		}

		[UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("1")]
		public int LsgDisplay
		{
			get => (int)this["LsgDisplay"];
			set => this["LsgDisplay"] = value;
		}

		[UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("1485")]
		public int CyvolorWidth
		{
			get => (int)this["CyvolorWidth"];
			set => this["CyvolorWidth"] = value;
		}

		[UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("906")]
		public int CyvolorHeight
		{
			get => (int)this["CyvolorHeight"];
			set => this["CyvolorHeight"] = value;
		}

		[UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("False")]
		public bool Maximized
		{
			get => (bool)this["Maximized"];
			set => this["Maximized"] = value;
		}
	}
}
