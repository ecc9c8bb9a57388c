using System;

namespace DatabaseEntity.dbTALVIRIX
{
    /// <summary>
    /// A row of table SettingApp: one application setting, keyed by an EnumSettingApp name.
    /// </summary>
    public class SettingAppEntity
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
