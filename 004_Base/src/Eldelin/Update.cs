/*
 * Update exposes an update's priority, type, version, product, URL, download and install flags and
 * disk path; the delegates signal availability, no update needed, download percent, and download
 * or install completion or failure with an Exception.
 */
using System;

namespace Eldelin {
  public interface Update {
    UpdatePriority Priority { get; }
    UpdateType Type { get; }
    Version Version { get; }
    string Product { get; }
    string DownloadUrl { get; }
    bool IsDownloaded { get; }
    bool IsInstalled { get; }
    string PathOnDisk { get; }
  }

  public delegate void UpdateAvailableDelegate(Update update);
  public delegate void UpdateNotNeededDelegate();
  public delegate void DownloadCompletedDelegate(Update update);
  public delegate void InstallCompletedDelegate(Update update);
  public delegate void DownloadProgressChangedDelegate(Update update, int progressPercentage);
  public delegate void DownloadFailedDelegate(Update update, Exception error);
  public delegate void InstallFailedDelegate(Update update, Exception error);
}
