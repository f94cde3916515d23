using torrero.configserviceNS;
using interfaces.configservice;

namespace torrero {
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
