using System;
using Zalvarex.Utils.Logger;
using Zalvarex.Utils.Appcon;

namespace Zalvarex.Am.Appcon
{
   /// <summary> This class is for internal use only</summary>
   internal static class Utilities
   {
      // Start of C time, this is used e.g. to compute time_t values
      private static DateTime BASE_TIME = new DateTime(1970, 1, 1);


      /// <summary> Converts a C time_t to a .NET DateTime</summary>
      /// <param name="time_t"> The Time to convert</param>
      /// <returns>The converted time</returns>
      public static DateTime timeToDateTime(int time_t)
      {
         // time_t counts seconds from the start of 1970, so 86400 gives 2 January 1970 00:00. The
         // DateTime has no Kind set.
         return BASE_TIME.AddSeconds(time_t);
      }


      /// <summary> Converts a DateTime to a C time_t</summary>
      /// <param name="date"> The DateTime to convert</param>
      /// <returns> The converted time</returns>
      /// <see cref="timeToDateTime"/>
      public static int DateTimeToTime(DateTime date)
      {
         // Convert.ToInt32 rounds to the nearest second and throws OverflowException for dates
         // past early 2038 or before late 1901.
         return Convert.ToInt32((date - BASE_TIME).TotalSeconds);
      }

      /// <summary> Returns the current time as C time_t</summary>
      /// <returns> The current time</returns>
      /// <see cref="timeToDateTime"/>
      public static int UnixTime()
      {
         // UTC is used so the result counts from the 1970 base with no local offset.
         return DateTimeToTime(DateTime.UtcNow);
      }


      /// <summary> Converts a version struct used in TSK_*.idl to .NET version class</summary>
      /// <param name="version"> The version to convert</param>
      /// <returns> The converted version</returns>
      public static Version SVersionToVersion(tGCommon.SVersion version)
      {
         return new Version(version.iMajor, version.iMinor, version.iBuild);
      }


      /// <summary> Converts a .NET version class to a version struct used in TSK_*.idl</summary>
      /// <param name="version"> The version to convert</param>
      /// <returns> The converted version</returns>
      public static tGCommon.SVersion VersionToSVersion(Version version)
      {
         // Each part is cast to short without a check, so values above 32767 wrap. An unset Build
         // of -1 stays -1.
         return new tGCommon.SVersion((short)version.Major, (short)version.Minor, (short)version.Build);
      }
   }
}
