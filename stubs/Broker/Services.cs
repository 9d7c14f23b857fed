// Stand-in for the core (Eldelin.Broker.Api), which is not part of this program: plain in-memory objects
// with the members the bindings (007) and the start (008) use.
using System;
using System.Collections.Generic;

namespace Eldelin.Broker.Api
{
	public class Account
	{
		public event Action<Account> Changed;
		public Profile CurrentProfile { get; set; }
		public string Email { get; set; }
		public bool ExpiringSoon { get; set; }
		public string FirstName { get; set; }
		public bool IsBurnIn { get; set; }
		public bool JoinMailingList { get; set; }
		public string LastName { get; set; }
		public IList<Profile> Profiles { get; set; }
		public string Token { get; set; }
	}

	public class Accounts
	{
		public event Action<Accounts> Changed;
		public Account Account { get; set; }
		public string AccountStatus { get; set; }
		public IList<BumpMachine> BumpMachines { get; set; }
		public string MachineStatus { get; set; }
		public bool SupportsFacebook { get; set; }
		public void Logout() { Account = null; Changed?.Invoke(this); }
	}

	public class BumpMachine
	{
		public string MachineId { get; set; }
		public string MachineName { get; set; }
	}

	public class ClientData
	{
		public event Action<ClientData> Changed;
		public DataDictionary<string,string> Data { get; set; } = new DataDictionary<string,string>();
		public void Delete(string value) { Data.Remove(value); Data.RaiseChanged(); Changed?.Invoke(this); }
		public void Put(string key, string value) { Data[key] = value; Data.RaiseChanged(); Changed?.Invoke(this); }
	}

	public class DataDictionary<TKey, TValue> : Dictionary<TKey, TValue>
	{
		public event Action<DataDictionary<TKey, TValue>> Changed;
		internal void RaiseChanged() { Changed?.Invoke(this); }
	}

	public class Dropbox
	{
		public event Action<Dropbox> Changed;
		public string Authentication { get; set; }
		public string LoginStatus { get; set; }
		public string Username { get; set; }
		public void ClearAuthentication() { Authentication = null; Changed?.Invoke(this); }
		public void RetryAuthentication() { /* needs the real core or its servers; the stand-in has none */ }
	}

	public class ImageShare
	{
		public event Action<ImageShare> Changed;
		public Image Image { get; set; }
		public void Destroy() { /* nothing held to release */ }
	}

	public class LicenseExpiringSoon
	{
		public string LicenseId { get; set; }
		public string Type { get; set; }
	}

	public class Profile
	{
		public event Action<Profile> Changed;
		public string Name { get; set; }
		public string ProfileId { get; set; }
	}

	public class RemoteBroker
	{
		public event Action<RemoteBroker> Changed;
		public Broker Broker { get; set; }
		public string BrokerId { get; set; }
		public string ConnectionStatus { get; set; }
		public string DeviceClass { get; set; }
		public DeviceType DeviceType { get; set; }
		public string DisplayVersion { get; set; }
		public string IPAddress { get; set; }
		public string Name { get; set; }
		public string OSVersion { get; set; }
		public string ProtocolHash { get; set; }
		public string ProtocolVersion { get; set; }
		public Updates Updates { get; set; }
	}

	public class Sharing
	{
	}

	public class Songkick
	{
	}

	public class SongkickEvent
	{
		public IList<string> Artists { get; set; }
		public bool Canceled { get; set; }
		public Eldelin.NullDate Date { get; set; }
		public Eldelin.NullDate EndDate { get; set; }
		public int Id { get; set; }
		public string Location { get; set; }
		public string Name { get; set; }
		public string Type { get; set; }
		public string Url { get; set; }
		public string Venue { get; set; }
	}

	public class Tidal
	{
		public event Action<Tidal> Changed;
		public string LoginStatus { get; set; }
		public bool SupportsDiscovery { get; set; }
		public bool SupportsGenreBrowsing { get; set; }
		public bool SupportsMasters { get; set; }
		public string Username { get; set; }
		public void ClearLogin() { Username = null; Changed?.Invoke(this); }
		public void SyncLibrary() { /* needs the real core or its servers; the stand-in has none */ }
	}

	public class TidalCollection
	{
		public int AlbumCount { get; set; }
		public string Name { get; set; }
		public string TidalCollectionId { get; set; }
	}

	public class TidalGenre
	{
		public Image Image { get; set; }
		public string Name { get; set; }
		public string Path { get; set; }
	}

	public class TidalMood
	{
		public Image Image { get; set; }
		public string Name { get; set; }
		public string Path { get; set; }
	}

	public class TidalRemoveFavorite
	{
		public string AlbumTitle { get; set; }
		public string ArtistName { get; set; }
		public TidalRemoveFavoriteType Type { get; set; }
	}

	public enum TidalRemoveFavoriteType
	{
	}

	public class ZalsabexApi
	{
		public IList<ZalsabexApiAuthorization> Authorizations { get; set; }
		public IList<ZalsabexApiExtension> Extensions { get; set; }
	}

	public class ZalsabexApiAuthorization
	{
		public event Action<ZalsabexApiAuthorization> Changed;
		public string DisplayName { get; set; }
		public string DisplayVersion { get; set; }
		public string Email { get; set; }
		public ZalsabexApiExtension Extension { get; set; }
		public string ExtensionId { get; set; }
		public DateTime? LastConnected { get; set; }
		public string LastIPAddress { get; set; }
		public string Publisher { get; set; }
		public IList<string> Services { get; set; }
		public string Website { get; set; }
	}

	public class ZalsabexApiExtension
	{
		public event Action<ZalsabexApiExtension> Changed;
		public string DisplayName { get; set; }
		public string DisplayVersion { get; set; }
		public string Email { get; set; }
		public string ExtensionId { get; set; }
		public string IPAddress { get; set; }
		public bool IsEnabled { get; set; }
		public bool IsIncompatible { get; set; }
		public IList<string> MissingServices { get; set; }
		public bool NeedsAuthorization { get; set; }
		public bool NeedsPairing { get; set; }
		public IList<string> OptionalServices { get; set; }
		public IList<string> ProvidedServices { get; set; }
		public string Publisher { get; set; }
		public IList<string> RequiredServices { get; set; }
		public bool StatusIsError { get; set; }
		public string StatusMessage { get; set; }
		public bool SupportsSettings { get; set; }
		public string Token { get; set; }
		public IList<string> UnauthorizedServices { get; set; }
		public string Website { get; set; }
	}

	public class ZalsabexApiSettingsButtonPressResult
	{
		public IList<string> Errors { get; set; }
		public bool IsSuccess { get; set; }
		public string Message { get; set; }
	}

	public class ZalsabexApiSettingsSaveResult
	{
		public IList<string> Errors { get; set; }
		public bool IsSuccess { get; set; }
	}
}
