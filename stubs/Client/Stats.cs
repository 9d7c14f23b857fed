// Stand-in for the client library (Eldelin.Client), which is not part of this program: the focus statistics.
// Members are those the bindings (007) use; state is kept in plain properties, and what needs the real core
// or a device answers through its error callback (or NotSupportedException where there is none).
using System;
using System.Collections.Generic;
using Zendazo.Runtime;

namespace Eldelin.Client.Models
{
	public class AlbumFocusStats : FocusStats<Eldelin.Broker.Api.AlbumQueryInfo>
	{
		public object Added { get; set; }
		public object AlbumMainImageSizes { get; set; }
		public object AlbumTypes { get; set; }
		public object BitRates { get; set; }
		public object BitsPerSample { get; set; }
		public object Bootleg { get; set; }
		public object ChannelLayout { get; set; }
		public object Compilation { get; set; }
		public object FileFormats { get; set; }
		public object Genres { get; set; }
		public object Live { get; set; }
		public object Locations { get; set; }
		public object LoudnessRanges { get; set; }
		public object MQA { get; set; }
		public object MediaCounts { get; set; }
		public int PeakAddedFocusCount { get; set; }
		public int PeakAddedLibraryCount { get; set; }
		public int PeakAlbumMainImageSizeCount { get; set; }
		public int PeakAlbumTypeCount { get; set; }
		public int PeakBitRateCount { get; set; }
		public int PeakBitsPerSampleCount { get; set; }
		public int PeakChannelLayoutCount { get; set; }
		public int PeakFileFormatsCount { get; set; }
		public int PeakGenreCount { get; set; }
		public int PeakLoudnessRangeCount { get; set; }
		public int PeakMediaCount { get; set; }
		public int PeakSampleRatesCount { get; set; }
		public int PeakTrackCount { get; set; }
		public int PeakYearCount { get; set; }
		public object Picks { get; set; }
		public object Ratings { get; set; }
		public object SampleRates { get; set; }
		public object TrackCounts { get; set; }
		public object Years { get; set; }

		public void GetComposers(string a0, Action<string,IList<Eldelin.Broker.Api.HistogramItem<Eldelin.Broker.Api.PerformerLite>>> a1)
		{
			a1(StandIn.Cannot("AlbumFocusStats.GetComposers"), default);
		}

		public object GetGenres(string a0)
		{
			throw StandIn.NotHere("AlbumFocusStats.GetGenres");
		}

		public void GetLabels(string a0, Action<string,IList<Eldelin.Broker.Api.HistogramItem<string>>> a1)
		{
			a1(StandIn.Cannot("AlbumFocusStats.GetLabels"), default);
		}

		public void GetPerformers(string a0, Action<string,IList<Eldelin.Broker.Api.HistogramItem<Eldelin.Broker.Api.PerformerLite>>> a1)
		{
			a1(StandIn.Cannot("AlbumFocusStats.GetPerformers"), default);
		}

		public void GetProduction(string a0, Action<string,IList<Eldelin.Broker.Api.HistogramItem<Eldelin.Broker.Api.PerformerLite>>> a1)
		{
			a1(StandIn.Cannot("AlbumFocusStats.GetProduction"), default);
		}

		public object GetSubgenres(string a0, string a1)
		{
			throw StandIn.NotHere("AlbumFocusStats.GetSubgenres");
		}

		public void GetTags(string a0, Action<string,IList<Eldelin.Broker.Api.HistogramItem<Eldelin.Broker.Api.TagLite>>> a1)
		{
			a1(StandIn.Cannot("AlbumFocusStats.GetTags"), default);
		}

		public object HasSubgenres(string a0)
		{
			throw StandIn.NotHere("AlbumFocusStats.HasSubgenres");
		}

		public void method_load_genres(Action a0)
		{
			throw StandIn.NotHere("AlbumFocusStats.method_load_genres");
		}
	}

	public class AllAlbumFocusStats : AllFocusStats<Eldelin.Broker.Api.AlbumQueryInfo>
	{
		public object Genres { get; set; }
		public object LoudnessRanges { get; set; }
		public int PeakGenreCount { get; set; }
		public int PeakLoudnessRangeCount { get; set; }
		public int PeakYearCount { get; set; }
		public object Years { get; set; }
	}

	public class AllComposerFocusStats
	{
		public object Genres { get; set; }
		public int PeakGenreCount { get; set; }
	}

	public class AllPerformerFocusStats : AllFocusStats<Eldelin.Broker.Api.PerformerQueryInfo>
	{
		public object Genres { get; set; }
		public int PeakGenreCount { get; set; }
	}

	public class AllTrackFocusStats : AllFocusStats<Eldelin.Broker.Api.TrackQueryInfo>
	{
		public object Genres { get; set; }
		public object LoudnessRanges { get; set; }
		public int PeakGenreCount { get; set; }
		public int PeakLoudnessRangeCount { get; set; }
		public int PeakYearCount { get; set; }
		public object Years { get; set; }
	}

	public class ComposerFocusStats
	{
		public object Genres { get; set; }
		public object ImageCounts { get; set; }
		public object Locations { get; set; }
		public int PeakGenreCount { get; set; }
		public int PeakImageCount { get; set; }
		public int PeakPeriodCount { get; set; }
		public object Periods { get; set; }

		public void GetBirthPlaces(string a0, Action<string,IList<Eldelin.Broker.Api.HistogramItem<string>>> a1)
		{
			a1(StandIn.Cannot("ComposerFocusStats.GetBirthPlaces"), default);
		}

		public void GetCountries(string a0, Action<string,IList<Eldelin.Broker.Api.HistogramItem<string>>> a1)
		{
			a1(StandIn.Cannot("ComposerFocusStats.GetCountries"), default);
		}

		public void GetDeathPlaces(string a0, Action<string,IList<Eldelin.Broker.Api.HistogramItem<string>>> a1)
		{
			a1(StandIn.Cannot("ComposerFocusStats.GetDeathPlaces"), default);
		}

		public object GetGenres(string a0)
		{
			throw StandIn.NotHere("ComposerFocusStats.GetGenres");
		}

		public object GetSubgenres(string a0, string a1)
		{
			throw StandIn.NotHere("ComposerFocusStats.GetSubgenres");
		}

		public void GetTags(string a0, Action<string,IList<Eldelin.Broker.Api.HistogramItem<Eldelin.Broker.Api.TagLite>>> a1)
		{
			a1(StandIn.Cannot("ComposerFocusStats.GetTags"), default);
		}

		public object HasSubgenres(string a0)
		{
			throw StandIn.NotHere("ComposerFocusStats.HasSubgenres");
		}

		public void method_load_genres(Action a0)
		{
			throw StandIn.NotHere("ComposerFocusStats.method_load_genres");
		}
	}

	public class PerformerFocusStats : FocusStats<Eldelin.Broker.Api.PerformerQueryInfo>
	{
		public object AlbumCounts { get; set; }
		public object Genres { get; set; }
		public object ImageCounts { get; set; }
		public object Locations { get; set; }
		public int PeakAlbumCount { get; set; }
		public int PeakGenreCount { get; set; }
		public int PeakImageCount { get; set; }
		public int PeakPerformerTypeCount { get; set; }
		public object PerformerTypes { get; set; }

		public void GetBirthPlaces(string a0, Action<string,IList<Eldelin.Broker.Api.HistogramItem<string>>> a1)
		{
			a1(StandIn.Cannot("PerformerFocusStats.GetBirthPlaces"), default);
		}

		public void GetCountries(string a0, Action<string,IList<Eldelin.Broker.Api.HistogramItem<string>>> a1)
		{
			a1(StandIn.Cannot("PerformerFocusStats.GetCountries"), default);
		}

		public void GetDeathPlaces(string a0, Action<string,IList<Eldelin.Broker.Api.HistogramItem<string>>> a1)
		{
			a1(StandIn.Cannot("PerformerFocusStats.GetDeathPlaces"), default);
		}

		public object GetGenres(string a0)
		{
			throw StandIn.NotHere("PerformerFocusStats.GetGenres");
		}

		public object GetSubgenres(string a0, string a1)
		{
			throw StandIn.NotHere("PerformerFocusStats.GetSubgenres");
		}

		public void GetTags(string a0, Action<string,IList<Eldelin.Broker.Api.HistogramItem<Eldelin.Broker.Api.TagLite>>> a1)
		{
			a1(StandIn.Cannot("PerformerFocusStats.GetTags"), default);
		}

		public object HasSubgenres(string a0)
		{
			throw StandIn.NotHere("PerformerFocusStats.HasSubgenres");
		}

		public void method_load_genres(Action a0)
		{
			throw StandIn.NotHere("PerformerFocusStats.method_load_genres");
		}
	}

	public class TrackFocusStats : FocusStats<Eldelin.Broker.Api.TrackQueryInfo>
	{
		public object Added { get; set; }
		public object BitRates { get; set; }
		public object BitsPerSample { get; set; }
		public object ChannelLayout { get; set; }
		public object FileFormats { get; set; }
		public object Genres { get; set; }
		public object Live { get; set; }
		public object Locations { get; set; }
		public object LoudnessRanges { get; set; }
		public object Lyrics { get; set; }
		public object MQA { get; set; }
		public int PeakAddedFocusCount { get; set; }
		public int PeakAddedLibraryCount { get; set; }
		public int PeakBitRateCount { get; set; }
		public int PeakBitsPerSampleCount { get; set; }
		public int PeakChannelLayoutCount { get; set; }
		public int PeakFileFormatsCount { get; set; }
		public int PeakGenreCount { get; set; }
		public int PeakLoudnessRangeCount { get; set; }
		public int PeakSampleRatesCount { get; set; }
		public int PeakYearCount { get; set; }
		public object Picks { get; set; }
		public object Ratings { get; set; }
		public object SampleRates { get; set; }
		public object Years { get; set; }

		public void GetComposers(string a0, Action<string,IList<Eldelin.Broker.Api.HistogramItem<Eldelin.Broker.Api.PerformerLite>>> a1)
		{
			a1(StandIn.Cannot("TrackFocusStats.GetComposers"), default);
		}

		public object GetGenres(string a0)
		{
			throw StandIn.NotHere("TrackFocusStats.GetGenres");
		}

		public void GetLabels(string a0, Action<string,IList<Eldelin.Broker.Api.HistogramItem<string>>> a1)
		{
			a1(StandIn.Cannot("TrackFocusStats.GetLabels"), default);
		}

		public void GetPerformers(string a0, Action<string,IList<Eldelin.Broker.Api.HistogramItem<Eldelin.Broker.Api.PerformerLite>>> a1)
		{
			a1(StandIn.Cannot("TrackFocusStats.GetPerformers"), default);
		}

		public void GetProduction(string a0, Action<string,IList<Eldelin.Broker.Api.HistogramItem<Eldelin.Broker.Api.PerformerLite>>> a1)
		{
			a1(StandIn.Cannot("TrackFocusStats.GetProduction"), default);
		}

		public object GetSubgenres(string a0, string a1)
		{
			throw StandIn.NotHere("TrackFocusStats.GetSubgenres");
		}

		public void GetTags(string a0, Action<string,IList<Eldelin.Broker.Api.HistogramItem<Eldelin.Broker.Api.TagLite>>> a1)
		{
			a1(StandIn.Cannot("TrackFocusStats.GetTags"), default);
		}

		public object HasSubgenres(string a0)
		{
			throw StandIn.NotHere("TrackFocusStats.HasSubgenres");
		}

		public void method_load_genres(Action a0)
		{
			throw StandIn.NotHere("TrackFocusStats.method_load_genres");
		}
	}

	public class WorkFocusStats : FocusStats<Eldelin.Broker.Api.WorkQueryInfo>
	{
		public object Locations { get; set; }
		public int PeakPerformanceCount { get; set; }
		public int PeakPeriodCount { get; set; }
		public object PerformanceCounts { get; set; }
		public object Periods { get; set; }

		public void GetComposers(string a0, Action<string,IList<Eldelin.Broker.Api.HistogramItem<Eldelin.Broker.Api.PerformerLite>>> a1)
		{
			a1(StandIn.Cannot("WorkFocusStats.GetComposers"), default);
		}

		public void GetForms(string a0, Action<string,IList<Eldelin.Broker.Api.HistogramItem<string>>> a1)
		{
			a1(StandIn.Cannot("WorkFocusStats.GetForms"), default);
		}

		public void GetTags(string a0, Action<string,IList<Eldelin.Broker.Api.HistogramItem<Eldelin.Broker.Api.TagLite>>> a1)
		{
			a1(StandIn.Cannot("WorkFocusStats.GetTags"), default);
		}
	}
}
