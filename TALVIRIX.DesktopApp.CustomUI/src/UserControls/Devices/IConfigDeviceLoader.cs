using DatabaseEntity.dbTALVIRIX;
using DTO.Interfaces;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TALVIRIX.DesktopApp.CustomUI.UserControls.Devices
{
	/// <summary>
	/// What ConfigDeviceControl edits and where it saves. GetSensor gives a copy the editors may
	/// change; GetCentralNames gives the centrals in order "1", "2", ...
	/// </summary>
	public interface IConfigDeviceLoader
	{
		Task<DeviceConfigEntity> GetDevice();
		Task<ISensorConfig> GetSensor(Guid id);
		Task<DetectorConfigEntity> GetDetectorConfig(string detectorId);
		Task<List<DetectorConfigEntity>> GetDetectors();
		Task<List<string>> GetCentralNames();
		Task SaveDevice(DeviceConfigEntity device);
	}
}
