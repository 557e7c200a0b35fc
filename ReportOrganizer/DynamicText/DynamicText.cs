/*
 * Expands date keywords in text into dates computed from the local clock. GetText first runs a
 * fixed series of literal substitutions taken from the resource table. It then takes ten regex
 * patterns in turn and calls that pattern's handler in a loop until the pattern no longer matches.
 * Each handler cuts the first match out up to the next ']' and reads a format or style character
 * at fixed positions. All handlers except doymdString also read an integer offset and shift
 * DateTime.Now by it; each handler then replaces the keyword with the formatted result. No state
 * is kept between calls, and each handler reads the clock for itself.
 */
namespace DynamicText
{
   using System;
   using System.Text.RegularExpressions;
   using System.Globalization;
   using ResourceStrings;

   /// <summary>
   /// Helper class that replaces DynamicText date keywords in a string with formatted dates.
   /// </summary>
   public static class DynamicText
   {
      /// <summary>
      /// Returns the input with every recognised keyword expanded. szText is reassigned at each
      /// step, so every stage works on the output of the stage before it. A null szText throws
      /// NullReferenceException at the first Replace.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static string GetText(string szText)
      {

         // These substitutions run in this fixed order, each over the previous result, so text
         // inserted by one Replace can be matched by a later search string, and reordering them
         // can change the output. String.Replace is ordinal and swaps every occurrence, not only
         // the first.
         szText = szText.Replace(ResourceStrings.LookupString(63378), ResourceStrings.LookupString(63388));
         szText = szText.Replace(ResourceStrings.LookupString(63404), ResourceStrings.LookupString(63414));
         szText = szText.Replace(ResourceStrings.LookupString(63430), ResourceStrings.LookupString(63440));
         szText = szText.Replace(ResourceStrings.LookupString(63456), ResourceStrings.LookupString(63466));
         szText = szText.Replace(ResourceStrings.LookupString(63482), ResourceStrings.LookupString(63492));
         szText = szText.Replace(ResourceStrings.LookupString(63508), ResourceStrings.LookupString(63518));
         szText = szText.Replace(ResourceStrings.LookupString(63534), ResourceStrings.LookupString(63544));
         szText = szText.Replace(ResourceStrings.LookupString(63560), ResourceStrings.LookupString(63570));
         szText = szText.Replace(ResourceStrings.LookupString(63586), ResourceStrings.LookupString(63596));
         szText = szText.Replace(ResourceStrings.LookupString(63612), ResourceStrings.LookupString(63622));
         szText = szText.Replace(ResourceStrings.LookupString(63638), ResourceStrings.LookupString(63648));
         szText = szText.Replace(ResourceStrings.LookupString(63664), ResourceStrings.LookupString(63674));
         szText = szText.Replace(ResourceStrings.LookupString(63690), ResourceStrings.LookupString(63700));
         szText = szText.Replace(ResourceStrings.LookupString(63716), ResourceStrings.LookupString(63726));
         szText = szText.Replace(ResourceStrings.LookupString(63742), ResourceStrings.LookupString(63752));
         szText = szText.Replace(ResourceStrings.LookupString(63768), ResourceStrings.LookupString(63780));
         szText = szText.Replace(ResourceStrings.LookupString(63798), ResourceStrings.LookupString(63810));
         szText = szText.Replace(ResourceStrings.LookupString(63828), ResourceStrings.LookupString(63840));
         szText = szText.Replace(ResourceStrings.LookupString(63858), ResourceStrings.LookupString(63870));
         szText = szText.Replace(ResourceStrings.LookupString(63888), ResourceStrings.LookupString(63930));
         szText = szText.Replace(ResourceStrings.LookupString(63978), ResourceStrings.LookupString(64018));
         szText = szText.Replace(ResourceStrings.LookupString(64064), ResourceStrings.LookupString(64078));
         szText = szText.Replace(ResourceStrings.LookupString(64098), ResourceStrings.LookupString(64116));
         szText = szText.Replace(ResourceStrings.LookupString(64140), ResourceStrings.LookupString(64156));
         szText = szText.Replace(ResourceStrings.LookupString(64178), ResourceStrings.LookupString(64196));
         szText = szText.Replace(ResourceStrings.LookupString(64220), ResourceStrings.LookupString(64242));
         // This substitution reuses the replacement string from the 64140 substitution, so two
         // different search strings end up as the same text.
         szText = szText.Replace(ResourceStrings.LookupString(64270), ResourceStrings.LookupString(64156));

         // The phases run in this order, so text that two patterns could both match is expanded by
         // the earlier phase. A loop ends only when the handler's output leaves no match for the
         // pattern, so a handler's replacement text must not itself match that pattern.
         string szPattern = ResourceStrings.LookupString(64286);
         while (Regex.Match(szText, szPattern).Success)
         {
            // One call expands the first match, and Replace also swaps every identical copy of it,
            // so n copies of the same keyword need a single pass.
            szText = doYYYYMMDD(szText, szPattern);
         }

         szPattern = ResourceStrings.LookupString(64412);
         while (Regex.Match(szText, szPattern).Success)
         {
            // Week numbers are computed from the shifted date under one of four week rules chosen
            // by the keyword.
            szText = doWeekOfYear(szText, szPattern);
         }

         szPattern = ResourceStrings.LookupString(64520);
         while (Regex.Match(szText, szPattern).Success)
         {
            szText = doMonthStart(szText, szPattern);
         }

         szPattern = ResourceStrings.LookupString(64686);
         while (Regex.Match(szText, szPattern).Success)
         {
            szText = doMonthEnd(szText, szPattern);
         }

         // The day, month and year phases write bare numbers such as 5, while the later doDD and
         // doMM phases pad to two digits.
         szPattern = ResourceStrings.LookupString(64850);
         while (Regex.Match(szText, szPattern).Success)
         {
            szText = doDay(szText, szPattern);
         }

         szPattern = ResourceStrings.LookupString(64944);
         while (Regex.Match(szText, szPattern).Success)
         {
            szText = doMonth(szText, szPattern);
         }

         szPattern = ResourceStrings.LookupString(65042);
         while (Regex.Match(szText, szPattern).Success)
         {
            szText = doYear(szText, szPattern);
         }

         szPattern = ResourceStrings.LookupString(65138);
         while (Regex.Match(szText, szPattern).Success)
         {
            szText = doDD(szText, szPattern);
         }

         szPattern = ResourceStrings.LookupString(65236);
         while (Regex.Match(szText, szPattern).Success)
         {
            szText = doMM(szText, szPattern);
         }

         // The last phase applies no offset and formats the current time directly.
         szPattern = ResourceStrings.LookupString(65338);
         while (Regex.Match(szText, szPattern).Success)
         {
            szText = doymdString(szText, szPattern);
         }

         // Text with no keyword and no substitution string comes back unchanged.
         return szText;
      }

      /// <summary>
      /// Get date for the specified format.
      /// </summary>
      /// <param name="szText">Replacement Text.</param>
      /// <param name="pattern">Pattern to match.</param>
      /// <returns>Converted string.</returns>
      // ReSharper disable once InconsistentNaming
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      private static string doYYYYMMDD(string szText, string pattern)
      {
         // The keyword runs from the match start to the first ']' at or after it, inclusive. If no
         // ']' follows, IndexOf gives -1 and the slicing below throws ArgumentOutOfRangeException.
         int startDate = Regex.Match(szText, pattern).Index;
         // Match runs again with the same arguments and gives the same index, so the search for
         // ']' starts at the match itself.
         int index = szText.IndexOf(']', Regex.Match(szText, pattern).Index);
         string szGetText = szText.Substring(startDate, (index - startDate) + 1);
         // Layout here: position 1 holds a single format character, position 3 the offset style,
         // and the characters from position 4 up to the final ']' the offset.
         string dateFormat = szGetText.Substring(1, 1);
         string szStyle = szGetText.Substring(3, 1);

         // Length-5 takes everything from position 4 up to, but not including, the ']'. For a
         // 7-character keyword that is Substring(4, 2), so an offset written as "-3" gives iDate =
         // -3. Convert.ToInt32 accepts a sign and surrounding spaces, throws FormatException on an
         // empty or non-numeric offset, and throws OverflowException beyond the Int32 range.
         int iDate = Convert.ToInt32(szGetText.Substring(4, szGetText.Length - 5));
         // The six style checks are separate ifs against strings from the resource table. A style
         // that matches none of them leaves the date at the current time and ignores the offset.
         DateTime date = DateTime.Now;
         if (szStyle == ResourceStrings.LookupString(1700))
         {
            date = date.AddYears(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(2108))
         {
            // AddMonths and AddYears clamp the day to the length of the target month, so 31 March
            // plus one month gives 30 April. Results outside the DateTime range throw
            // ArgumentOutOfRangeException.
            date = date.AddMonths(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(2482))
         {
            date = date.AddDays(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1448))
         {
            date = date.AddHours(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1478))
         {
            date = date.AddMinutes(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1508))
         {
            date = date.AddSeconds(iDate);
         }

         // A one-character format string is a standard .NET date format specifier read under the
         // current culture, so the output follows locale settings. An unknown specifier throws
         // FormatException.
         szText = szText.Replace(szGetText, date.ToString(dateFormat));
         return szText;
      }

      /// <summary>
      /// Get date for the specified format.
      /// </summary>
      /// <param name="szText">Replacement Text.</param>
      /// <param name="pattern">Pattern to match.</param>
      /// <returns>Converted string.</returns>
      // ReSharper disable once InconsistentNaming
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      private static string doWeekOfYear(string szText, string pattern)
      {
         int startDate = Regex.Match(szText, pattern).Index;
         int index = szText.IndexOf(']', Regex.Match(szText, pattern).Index);
         string szGetText = szText.Substring(startDate, (index - startDate) + 1);
         // The layout differs from doYYYYMMDD: a two-character week format sits at positions 1-2,
         // the style at 4, and the offset runs from 5 to just before the ']'.
         string szStyle = szGetText.Substring(4, 1);
         string dateFormat = szGetText.Substring(1, 2);

         // For an 8-character keyword this is Substring(5, 2).
         int iDate = Convert.ToInt32(szGetText.Substring(5, szGetText.Length - 6));
         DateTime date = DateTime.Now;
         if (szStyle == ResourceStrings.LookupString(1700))
         {
            date = date.AddYears(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(2108))
         {
            date = date.AddMonths(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(2482))
         {
            date = date.AddDays(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1448))
         {
            date = date.AddHours(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1478))
         {
            date = date.AddMinutes(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1508))
         {
            date = date.AddSeconds(iDate);
         }

         // Each branch returns at once, so only the first matching format is used. This format
         // uses the current culture's calendar, week rule and first weekday, so its number can
         // differ between machines. The other three use the invariant Gregorian calendar with
         // Monday as the first weekday and differ only in how week 1 is chosen.
         if (dateFormat == ResourceStrings.LookupString(63290))
         {
            DateTimeFormatInfo currentInfo = DateTimeFormatInfo.CurrentInfo;
            return szText.Replace(szGetText, currentInfo.Calendar.GetWeekOfYear(date, currentInfo.CalendarWeekRule, currentInfo.FirstDayOfWeek).ToString());
         }

         if (dateFormat == ResourceStrings.LookupString(63298))
         {
            // With FirstDay, week 1 starts on 1 January whatever weekday that is, so the first
            // week may be short.
            return szText.Replace(szGetText, CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(date, CalendarWeekRule.FirstDay, DayOfWeek.Monday).ToString());
         }

         if (dateFormat == ResourceStrings.LookupString(63306))
         {
            // With FirstFourDayWeek, week 1 is the first Monday-based week with at least four days
            // in the new year. Early January dates before it return the previous year's last week
            // number, 52 or 53.
            return szText.Replace(szGetText, CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(date, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday).ToString());
         }

         if (dateFormat == ResourceStrings.LookupString(63314))
         {
            // With FirstFullWeek, week 1 begins on the first Monday of the year. Days before it
            // count in the previous year's last week.
            return szText.Replace(szGetText, CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(date, CalendarWeekRule.FirstFullWeek, DayOfWeek.Monday).ToString());
         }

         // An unknown week format removes only the keyword, as doymdString does.
         return szText.Replace(szGetText, "");
      }

      /// <summary>
      /// Returns first day of month with given year, month and style.
      /// </summary>
      /// <param name="szText">Replacement Text.</param>
      /// <param name="pattern">Pattern to match.</param>
      /// <returns>Converted string.</returns>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      private static string doMonthStart(string szText, string pattern)
      {
         int startDate = Regex.Match(szText, pattern).Index;
         int index = szText.IndexOf(']', Regex.Match(szText, pattern).Index);
         string getText = szText.Substring(startDate, (index - startDate) + 1);
         string dateFormat = getText.Substring(1, 1);
         // Here the style sits at position 19 and the offset runs from position 20 to just before
         // the ']', so a 23-character keyword gives Substring(20, 2).
         string style = getText.Substring(19, 1);

         int date = Convert.ToInt32(getText.Substring(20, getText.Length - 21));
         DateTime currentDate = DateTime.Now;
         // The offset is applied before moving to the first of the month. A month offset of -1 on
         // 31 March first gives 28 or 29 February and then 1 February.
         if (style == ResourceStrings.LookupString(1700))
         {
            currentDate = currentDate.AddYears(date);
         }

         if (style == ResourceStrings.LookupString(2108))
         {
            currentDate = currentDate.AddMonths(date);
         }

         if (style == ResourceStrings.LookupString(2482))
         {
            currentDate = currentDate.AddDays(date);
         }

         if (style == ResourceStrings.LookupString(1448))
         {
            currentDate = currentDate.AddHours(date);
         }

         if (style == ResourceStrings.LookupString(1478))
         {
            currentDate = currentDate.AddMinutes(date);
         }

         if (style == ResourceStrings.LookupString(1508))
         {
            currentDate = currentDate.AddSeconds(date);
         }

         // Subtracting Day-1 days moves to day 1 and keeps the time of day, so 17 June 14:05 minus
         // 16 days gives 1 June 14:05.
         currentDate = currentDate.AddDays(-(currentDate.Day - 1));
         // The single format character is treated as a standard specifier, as in doYYYYMMDD.
         szText = szText.Replace(getText, currentDate.ToString(dateFormat));
         return szText;
      }

      /// <summary>
      /// Returns last day of month with given year, month and style.
      /// </summary>
      /// <param name="szText">Replacement Text.</param>
      /// <param name="pattern">Pattern to match.</param>
      /// <returns>Converted string.</returns>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      private static string doMonthEnd(string szText, string pattern)
      {
         int startDate = Regex.Match(szText, pattern).Index;
         int index = szText.IndexOf(']', Regex.Match(szText, pattern).Index);
         string szGetText = szText.Substring(startDate, (index - startDate) + 1);
         string szDateFormat = szGetText.Substring(1, 1);
         // Here the style sits at position 18 and the offset starts at 19, one place earlier than
         // in doMonthStart.
         string szStyle = szGetText.Substring(18, 1);

         int iDate = Convert.ToInt32(szGetText.Substring(19, szGetText.Length - 20));
         DateTime date = DateTime.Now;
         if (szStyle == ResourceStrings.LookupString(1700))
         {
            date = date.AddYears(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(2108))
         {
            date = date.AddMonths(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(2482))
         {
            date = date.AddDays(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1448))
         {
            date = date.AddHours(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1478))
         {
            date = date.AddMinutes(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1508))
         {
            date = date.AddSeconds(iDate);
         }

         // Moving one month forward and then back by that date's day number lands on the last day
         // of the original month. For example, 15 March plus one month is 15 April, and minus 15
         // days gives 31 March. Also, 31 January plus one month clamps to 28 February in a
         // non-leap year, and minus 28 days gives 31 January.
         date = date.AddMonths(1);
         date = date.AddDays(-(date.Day));
         szText = szText.Replace(szGetText, date.ToString(szDateFormat));
         return szText;
      }

      /// <summary>
      /// Returns the day for the given date.
      /// </summary>
      /// <param name="szText">Replacement Text.</param>
      /// <param name="pattern">Pattern to match.</param>
      /// <returns>Converted string.</returns>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      private static string doDay(string szText, string pattern)
      {
         int startDate = Regex.Match(szText, pattern).Index;
         int index = szText.IndexOf(']', Regex.Match(szText, pattern).Index);
         string szGetText = szText.Substring(startDate, (index - startDate) + 1);
         // Here the style sits at position 5 and the offset runs from 6 to just before the ']'
         // (Length-7 characters).
         string szStyle = szGetText.Substring(5, 1);

         int iDate = Convert.ToInt32(szGetText.Substring(6, szGetText.Length - 7));
         DateTime date = DateTime.Now;
         if (szStyle == ResourceStrings.LookupString(1700))
         {
            date = date.AddYears(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(2108))
         {
            date = date.AddMonths(iDate);
         }

         // Unlike the handlers above, this one accepts an extra style that moves the date by seven
         // days per unit, so iDate = 2 shifts it by 14 days.
         if (szStyle == ResourceStrings.LookupString(1768))
         {
            date = date.AddDays(iDate * 7);
         }

         if (szStyle == ResourceStrings.LookupString(2482))
         {
            date = date.AddDays(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1448))
         {
            date = date.AddHours(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1478))
         {
            date = date.AddMinutes(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1508))
         {
            date = date.AddSeconds(iDate);
         }

         // The day is written without padding, so the 5th gives "5".
         szText = szText.Replace(szGetText, date.Day.ToString());
         return szText;
      }

      /// <summary>
      /// Returns the month for the given date.
      /// </summary>
      /// <param name="szText">Replacement Text.</param>
      /// <param name="pattern">Pattern to match.</param>
      /// <returns>Converted string.</returns>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      private static string doMonth(string szText, string pattern)
      {
         int startDate = Regex.Match(szText, pattern).Index;
         int index = szText.IndexOf(']', Regex.Match(szText, pattern).Index);
         string szGetText = szText.Substring(startDate, (index - startDate) + 1);
         // Here the style sits at position 7 and the offset starts at 8.
         string szStyle = szGetText.Substring(7, 1);

         int iDate = Convert.ToInt32(szGetText.Substring(8, szGetText.Length - 9));
         DateTime date = DateTime.Now;
         if (szStyle == ResourceStrings.LookupString(1700))
         {
            date = date.AddYears(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(2108))
         {
            date = date.AddMonths(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1768))
         {
            date = date.AddDays(iDate * 7);
         }

         if (szStyle == ResourceStrings.LookupString(2482))
         {
            date = date.AddDays(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1448))
         {
            date = date.AddHours(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1478))
         {
            date = date.AddMinutes(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1508))
         {
            date = date.AddSeconds(iDate);
         }

         // The month comes out as 1 to 12 with no padding.
         szText = szText.Replace(szGetText, date.Month.ToString());
         return szText;
      }

      /// <summary>
      /// Returns the year for the given date.
      /// </summary>
      /// <param name="szText">Replacement Text.</param>
      /// <param name="pattern">Pattern to match.</param>
      /// <returns>Converted string.</returns>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      private static string doYear(string szText, string pattern)
      {
         int startDate = Regex.Match(szText, pattern).Index;
         int index = szText.IndexOf(']', Regex.Match(szText, pattern).Index);
         string szGetText = szText.Substring(startDate, (index - startDate) + 1);
         // Here the style sits at position 6 and the offset starts at 7.
         string szStyle = szGetText.Substring(6, 1);

         int iDate = Convert.ToInt32(szGetText.Substring(7, szGetText.Length - 8));
         DateTime date = DateTime.Now;
         if (szStyle == ResourceStrings.LookupString(1700))
         {
            date = date.AddYears(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(2108))
         {
            date = date.AddMonths(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1768))
         {
            date = date.AddDays(iDate * 7);
         }

         if (szStyle == ResourceStrings.LookupString(2482))
         {
            date = date.AddDays(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1448))
         {
            date = date.AddHours(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1478))
         {
            date = date.AddMinutes(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1508))
         {
            date = date.AddSeconds(iDate);
         }

         // The full year is written, with no two-digit shortening.
         szText = szText.Replace(szGetText, date.Year.ToString());
         return szText;
      }

      /// <summary>
      /// Returns the two-digit day for the given date.
      /// </summary>
      /// <param name="szText">Replacement Text.</param>
      /// <param name="pattern">Pattern to match.</param>
      /// <returns>Converted string.</returns>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      private static string doDD(string szText, string pattern)
      {
         int startDate = Regex.Match(szText, pattern).Index;
         int index = szText.IndexOf(']', Regex.Match(szText, pattern).Index);
         string szGetText = szText.Substring(startDate, (index - startDate) + 1);
         // This uses the same positions as doMonth: the style at 7 and the offset from 8.
         string szStyle = szGetText.Substring(7, 1);

         int iDate = Convert.ToInt32(szGetText.Substring(8, szGetText.Length - 9));
         DateTime date = DateTime.Now;
         if (szStyle == ResourceStrings.LookupString(1700))
         {
            date = date.AddYears(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(2108))
         {
            date = date.AddMonths(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1768))
         {
            date = date.AddDays(iDate * 7);
         }

         if (szStyle == ResourceStrings.LookupString(2482))
         {
            date = date.AddDays(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1448))
         {
            date = date.AddHours(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1478))
         {
            date = date.AddMinutes(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1508))
         {
            date = date.AddSeconds(iDate);
         }

         // A one-digit day is padded with a zero, so 7 becomes "07", and days 10 to 31 are left as
         // they are.
         string day = date.Day.ToString();
         if (day.Length == 1)
         {
            day = day.PadLeft(2, '0');
         }

         szText = szText.Replace(szGetText, day);
         return szText;
      }

      /// <summary>
      /// Returns the two-digit month for the given date.
      /// </summary>
      /// <param name="szText">Replacement Text.</param>
      /// <param name="pattern">Pattern to match.</param>
      /// <returns>Converted string.</returns>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      private static string doMM(string szText, string pattern)
      {
         int startDate = Regex.Match(szText, pattern).Index;
         int index = szText.IndexOf(']', Regex.Match(szText, pattern).Index);
         string szGetText = szText.Substring(startDate, (index - startDate) + 1);
         // Here the style sits at position 9 and the offset runs from 10 to just before the ']'.
         string szStyle = szGetText.Substring(9, 1);

         int iDate = Convert.ToInt32(szGetText.Substring(10, szGetText.Length - 11));
         DateTime date = DateTime.Now;
         if (szStyle == ResourceStrings.LookupString(1700))
         {
            date = date.AddYears(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(2108))
         {
            date = date.AddMonths(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1768))
         {
            date = date.AddDays(iDate * 7);
         }

         if (szStyle == ResourceStrings.LookupString(2482))
         {
            date = date.AddDays(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1448))
         {
            date = date.AddHours(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1478))
         {
            date = date.AddMinutes(iDate);
         }

         if (szStyle == ResourceStrings.LookupString(1508))
         {
            date = date.AddSeconds(iDate);
         }

         // Month 3 becomes "03", and months 10 to 12 are left as they are.
         string month = date.Month.ToString();
         if (month.Length == 1)
         {
            month = month.PadLeft(2, '0');
         }

         szText = szText.Replace(szGetText, month);
         return szText;
      }

      /// <summary>
      /// Returns the current date part for the given format.
      /// </summary>
      /// <param name="szText">Replacement Text.</param>
      /// <param name="pattern">Pattern to match.</param>
      /// <returns>Converted string.</returns>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      private static string doymdString(string szText, string pattern)
      {
         int startDate = Regex.Match(szText, pattern).Index;
         int index = szText.IndexOf(']', Regex.Match(szText, pattern).Index);
         string szGetText = szText.Substring(startDate, (index - startDate) + 1);
         // Only the two-character format at positions 1-2 is read. There is no style or offset, so
         // the rest of the keyword is ignored.
         string szDateFormat = szGetText.Substring(1, 2);
         // This stays empty when no listed format matches, so an unknown format deletes the
         // keyword.
         string szResult = "";

         // Each accepted code is also passed verbatim as a custom format string for DateTime.Now.
         // A format string longer than one character is always read as a custom pattern, not a
         // standard specifier.
         if (szDateFormat == ResourceStrings.LookupString(63322))
         {
            szResult = DateTime.Now.ToString(ResourceStrings.LookupString(63322));
         }

         if (szDateFormat == ResourceStrings.LookupString(63330))
         {
            szResult = DateTime.Now.ToString(ResourceStrings.LookupString(63330));
         }

         if (szDateFormat == ResourceStrings.LookupString(63338))
         {
            szResult = DateTime.Now.ToString(ResourceStrings.LookupString(63338));
         }

         if (szDateFormat == ResourceStrings.LookupString(63346))
         {
            szResult = DateTime.Now.ToString(ResourceStrings.LookupString(63346));
         }

         if (szDateFormat == ResourceStrings.LookupString(63354))
         {
            szResult = DateTime.Now.ToString(ResourceStrings.LookupString(63354));
         }

         if (szDateFormat == ResourceStrings.LookupString(63362))
         {
            szResult = DateTime.Now.ToString(ResourceStrings.LookupString(63362));
         }

         if (szDateFormat == ResourceStrings.LookupString(63370))
         {
            szResult = DateTime.Now.ToString(ResourceStrings.LookupString(63370));
         }

         // Every identical copy of the keyword is expanded, or removed, in this one Replace.
         szText = szText.Replace(szGetText, szResult);
         return szText;
      }
   }
}
