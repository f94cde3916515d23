using torrero.configserviceNS;
using interfaces.configservice;

namespace torrero {
	using getcounter_exception = interfaces.configservice.config_exception;
	using getinttypeinstance_exception = interfaces.configservice.config_exception;
	using getstringtypeinstance_exception = interfaces.configservice.config_exception;
	using resetcounter_exception = interfaces.configservice.config_exception;
	using getinitialconfiguration_exception = interfaces.configservice.config_exception;
	using stop_exception = interfaces.configservice.config_exception;
    /// <summary>
    ///_____________________________________________
    //   C# INTERFACE 
    //      configservice
    //
    //   Source File Name:  TorreroConfigService.idl
    //
    //   Configservice
    //   Cheetah system specific interface to retrieve initial configuration information
    //   from a server and to handle server configuration and configuration changes.
    // _____________________________________________
    ///</summary>
	public interface configserviceOperations {
	}

} // End of module torrero
