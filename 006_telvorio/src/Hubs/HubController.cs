/*
 * A SignalR hub method sends a saved contract's id and QuabeRio.Access.User.name_system to every
 * connected client except the caller.
 */
using telvorio.Classes;
using telvorio.Hubs;
using Microsoft.AspNet.SignalR;
using System.Web;
using QuabeRio;
using QuabeRio.AppData;

namespace telvorio.Hubs {
	public class BaseHub : Hub {
		public void brodcastContractSavedMessage(int id) {
      Clients.Others.brodcastContractSaved(id, QuabeRio.Access.User.name_system);
		}
	}

	public class HubWork {
	}
}
