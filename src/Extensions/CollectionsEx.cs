using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using System.Runtime.CompilerServices;  //[MethodImpl(MethodImplOptions.AggressiveInlining)]

namespace LANNOLIX.Extensions
{ 
    public static partial class CollectionsEx
    {
        #region Wrap Functions
        
        /// <summary>
        /// Will check against the min and max values, if below min, assigns max, if above max, assigns min. This is to create a wrapping effect.
        /// </summary>
        /// <param name="value">Value to test, and possibly reassign</param>
        /// <param name="min">Minimum Value, this is the inclusive wrap point, "value" should always be greater than min after this function returns.</param>
        /// <param name="max">Maximum Value, this is the inclusive wrap point, "value" should always be less than max after this function returns.</param>
        /// <returns>returns the new "value" input which may have been reassigned to be properly within the min and max wrap bounds.</returns>
        public static int WrapValue(int value, int min, int max)
        {
            // Out-of-range values jump to the opposite bound rather than wrapping by the
            // overshoot. With min 0 and max 4, -3 becomes 4 and 9 becomes 0.
            if (value < min)
            {
                value = max;
            }
            if (value > max)
            {
                value = min;
            }

            return value;
        }
        
        /// <summary>
        /// Will check against the min and max values, if below min, assigns max, if above max, assigns min. This is to create a wrapping effect.
        /// </summary>
        /// <param name="value">Value to test, and possibly reassign</param>
        /// <param name="min">Minimum Value, this is the inclusive wrap point, "value" should always be greater than min after this function returns.</param>
        /// <param name="max">Maximum Value, this is the inclusive wrap point, "value" should always be less than max after this function returns.</param>
        /// <returns>returns the new "value" input which may have been reassigned to be properly within the min and max wrap bounds.</returns>
        public static float WrapValue(float value, float min, float max)
        {
            // Same jump rule as the int overload. NaN fails both comparisons and is returned
            // unchanged.
            if (value < min)
            {
                value = max;
            }
            if (value > max)
            {
                value = min;
            }

            return value;
        }
        
        #endregion Wrap Functions

        #region Dictionary Functions

        /// <summary>
        /// Attempts to add element to dictionary based solely on very basic check to see if element already exist. 
        /// Will ONLY add it if it does not already exist by checking if the dictionary.ContainsKey.
        /// </summary>
        /// <param name="dictionary">Dictionary to attempt to add KeyValuePair element to</param>
        /// <param name="element">Element is KeyValuePair type. PLEASE NOTE: class.IFieldName is used as key</param>
        public static void AddIfNoKeyExists<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, KeyValuePair<TKey, TValue> element)
        {
            // An existing key keeps its current value, so a later call never overwrites it.
            if (dictionary.ContainsKey(element.Key) == false)
            {
                dictionary.Add(element.Key, element.Value);
            }
        }

        /// <summary>
        /// Attempts to add tKey, tValue to dictionary based solely on very basic check to see if tKey already exist. Will ONLY add it if it does not already exist by checking if the dictionary.ContainsKey.
        /// </summary>
        /// <param name="dictionary">Dictionary to attempt to add key value to</param>
        /// <param name="tKey">Tkey of type key value pair</param>
        /// <param name="tValue">TValue of type key value pair</param>
        public static void AddIfNoKeyExists<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey tKey, TValue tValue)
        {
            // Same rule as the pair overload: the first value stored under a key wins.
            if (dictionary.ContainsKey(tKey) == false)
            {
                dictionary.Add(tKey, tValue);
            }
        }

        #endregion Dictionary Functions
        
        #region IsNullOrEmpty

        /// <summary>
        /// Used when your collection doesn't reference System.Array.
        /// This function is most useful when collection being recasted to the desired IsNullOrEmpty type.
        /// </summary>
        /// <param name="collection">The collection functions are called on</param>
        /// <typeparam name="T">your collection</typeparam>
        /// <returns>True if collection is NULL or Empty, Returns False if the collection is free and clear of NULL and EMPTY</returns>
        public static bool IsNullOrEmpty<T>(this ICollection<T> collection)
        {
            // The null test short-circuits before Count is read. A Count of zero or less counts as
            // empty.
            return ((collection == null) || ((collection != null) && (!(collection.Count > 0))));
        }
        
        /// <summary>
        /// Checks if the given string is NULL or Empty.
        /// </summary>
        /// <param name="s">The string functions are called on</param>
        /// <returns>True if string is NULL or Empty, Returns False if the string is free and clear of NULL and EMPTY</returns>
        public static bool IsNullOrEmpty(this string s)
        {
            // As an extension on a static method, this can be called on a null string without
            // throwing.
            return string.IsNullOrEmpty(s);
        }
        
        /// <summary>
        /// Checks if the given string is neither NULL nor Empty.
        /// </summary>
        /// <param name="s">The string functions are called on</param>
        /// <returns>True if string is free and clear of NULL and EMPTY, Returns False if the string is NULL or Empty</returns>
        public static bool IsNotNullOrEmpty(this string s)
        {
            return !string.IsNullOrEmpty(s);
        }
        /// <summary>
        /// Checks if a file exists at the given path.
        /// </summary>
        /// <param name="s">The File relative Directory functions are called on</param>
        /// <returns>True if the file exists, otherwise False</returns>
        public static bool FilePathExists(this string s)
        {
            // A relative path is resolved against the process's current working directory.
            return File.Exists(s);
        }

        public static string CombinePath(this string s1, params string[] s2)
        {
            // The tail segments are joined first and then appended to s1. A rooted segment
            // anywhere discards everything before it.
            return Path.Combine(s1, Path.Combine(s2));
        }
        /// <summary>
        /// Logs an error that a collection passed to IsSizeComparison is NULL.
        /// </summary>
        /// <param name="sizeComparison">The comparison that was requested</param>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void LogCollectionNullErrorMessage(Compare sizeComparison)
        {
            Debug.LogError($"Call to collection IsSizeComparison {sizeComparison} has a collection that is NULL!");
        }
        
        /// <summary>
        /// To be used within IsSizeComparison EXTENSION function, this is a helper function and is used to reduce duplicated switch statement.
        /// Simple function to determine if collection (opject), within IsSizeComparison, T collection, is the condition of the expression.
        /// </summary>
        /// <param name="comparisonOperator">Comparison operator to determine how to analyze rightValue</param>
        /// <param name="leftValue">This is most times the value to analyze within the function based on comparsionOperator</param>
        /// <param name="rightValue">This is any right side value to pass and analyze within the function based on comparsionOperator</param>
        /// <returns>True if the comparison holds</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static bool IsCompareConditionTrue<T1, T2>(Compare comparisonOperator, T1 leftValue, T2 rightValue) where T1 : T2 where T2 : System.IComparable
        {
            switch (comparisonOperator)
            {
                case Compare.GreaterThan:
                    // With the int instantiation, rightValue is boxed for
                    // IComparable.CompareTo(object). The result sign reads as leftValue minus
                    // rightValue.
                    return leftValue.CompareTo(rightValue) > 0;
                case Compare.GreaterThanOrEqual:
                    return leftValue.CompareTo(rightValue) >= 0;
                case Compare.LessThan:
                    return leftValue.CompareTo(rightValue) < 0;
                case Compare.LessThanOrEqual:
                    return leftValue.CompareTo(rightValue) <= 0;
                case Compare.Equal:
                    return leftValue.CompareTo(rightValue) == 0;
                default:
                    // Any Compare value not listed above yields false rather than throwing.
                    return false;
            }
        }
        
        /// <summary>
        /// Checks if "collection" is "Compare" to a "comparisonValue". RETURNS: True if given equation is true. Collection can be null for this function.
        /// </summary>
        /// <param name="collection">Any list, array, dictionary or other type collection that Referrs to a System.Collection.Class</param>
        /// <param name="sizeComparison">What comparison to perform between collection and comparison value</param>
        /// <param name="comparisonValue">Value to compare to the input collection's size</param>
        /// <returns>Returns true if the comparison given is true. If collection is null, it logs an error and returns false</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static bool IsSizeComparison<T>(this ICollection<T> collection, Compare sizeComparison, int comparisonValue)
        {
            bool isNull = collection == null;
            // A null collection is logged and then reported as false for every comparison, so null
            // never passes as "size zero".
            if (isNull)
            {
                LogCollectionNullErrorMessage(sizeComparison);
            }

            if (collection != null)
            {
                bool isComparisonTrue = IsCompareConditionTrue<int, int>(sizeComparison, collection.Count, comparisonValue);
                return !isNull && isComparisonTrue;
            }


            return false;
        }

        /// <summary>
        /// Checks if "collection" is "Compare" to a "comparisonValue".
        /// </summary>
        /// <param name="collection">Any list, array, dictionary or other type collection that Referrs to a System.Collection.Class</param>
        /// <param name="sizeComparer">What comparison to perform between collection and comparison value</param>
        /// <param name="comparisonValue">Value to compare to the input collection's size</param>
        /// <param name="size">Returns true if the comparison is true, and also sets this value to the collection size if comparison is true</param>
        /// <returns>Returns true if collection comparison is true, and sets input size value if comparison is true</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static bool IsSizeComparison<T>(this ICollection<T> collection, Compare sizeComparer, int comparisonValue, out int size)
        {
            bool isComparisonTrue = collection.IsSizeComparison(sizeComparer, comparisonValue);
            // When the test fails, including on null, size receives comparisonValue rather than
            // the real count. An empty list checked with GreaterThan 0 therefore gives false with
            // size 0.
            size = (isComparisonTrue) ? collection.Count : comparisonValue;

            return isComparisonTrue;
        }

        public static bool IsNotNullOrEmpty<T>(this ICollection<T> collection)
        {
            // Unlike IsNullOrEmpty, a null collection here also logs an error.
            return collection.IsSizeComparison(Compare.GreaterThan, 0);
        }

        public static bool IsNotNullOrEmpty<T>(this ICollection<T> collection, out int size)
        {
            // On a false result, size is 0 because the comparison value is 0, not because it was
            // counted.
            return collection.IsSizeComparison(Compare.GreaterThan, 0, out size);
        }
        
        /// <summary>
        /// A null collection logs an error and returns false, whatever sizeComparer is.
        /// </summary>
        public static bool IsSize<T>(this ICollection<T> collection, Compare sizeComparer, int comparisonValue)
        {
            return collection.IsSizeComparison(sizeComparer, comparisonValue);
        }
        public static bool IsSize<T>(this ICollection<T> collection, Compare sizeComparer, int comparisonValue, out int size)
        {
            return collection.IsSizeComparison(sizeComparer, comparisonValue, out size);
        }

        /// <summary>
        /// Used when your collection doesn't reference System.Array.
        /// This function is most useful when collection being recasted to the desired IsNullOrEmpty type.
        /// </summary>
        /// <param name="collection">The collection functions are called on</param>
        /// <param name="indexValue">Checks if input indexValue is either less than index 0 or greater than collection count index, if it is wrong, it reassigns indexValue to wrap value.</param>
        /// <returns>IMPORTANT NOTE: INPUT is not a reference. Returns WRAPPED indexValue which is to be used to correctly set the return value to that of a[indexValue]</returns>
        public static int WrapIndex<T>(this ICollection<T> collection, int indexValue)
        {
            // With a null collection, the index is returned unchanged.
            int newIndex = indexValue;
            if (collection != null)
            {
                // Both checks test the original indexValue, so the result is the opposite end of
                // the range. With Count 5, -2 becomes 4 and 7 becomes 0.
                if (indexValue < 0)
                {
                    newIndex = collection.Count - 1;
                }

                // On an empty collection Count - 1 is -1, so the result is -1 or 0 and neither is
                // a valid index.
                if (indexValue > (collection.Count - 1))
                {
                    newIndex = 0;
                }
            }

            return newIndex;
        }
        
        /// <summary>
        /// Clamps given indexValue to the bounds of the given collection. As expected, it will implicitly clamp a potentially weird indexValue.
        /// </summary>
        /// <param name="collection">The collection functions are called on</param>
        /// <param name="indexValue">Checks if input indexValue is either less than index 0 or greater than collection count index, if it is wrong, it reassigns indexValue to clamp value.</param>
        /// <returns>IMPORTANT NOTE: INPUT is not a reference. Returns clamped indexValue which is to be used to correctly set the return value to that of collection[indexValue]</returns>
        public static int ClampIndex<T>(this ICollection<T> collection, int indexValue)
        {
            int newIndex = indexValue;
            if (collection != null)
            {
                // With Count 5, -2 clamps to 0 and 7 clamps to 4.
                if (indexValue < 0)
                {
                    newIndex = 0;
                }

                // On an empty collection this can yield -1, and an input below zero yields 0, so
                // no valid index results.
                if (indexValue > (collection.Count - 1))
                {
                    newIndex = collection.Count - 1;
                }
            }
            
            return newIndex;
        }
        #endregion IsNullOrEmpty
        
        /// <summary>
        /// Simple extension function to determine if value is equal to at least one of the input
        /// other value or any other value in the given array
        /// </summary>
        /// <param name="value">Value in which we compare to all otherValues</param>
        /// <param name="otherValues">An array of inputed "otherValues"</param>
        /// <typeparam name="T">Type of the compared values</typeparam>
        /// <returns>True if value does equal any otherValues, returns false if value is NOT equal to any otherValues</returns>
        public static bool IsEqualToOneOfThese<T>(this T value, params T[] otherValues)
        {
            // Uses the default equality comparer for T. Calling with no extra arguments passes an
            // empty array and returns false.
            return otherValues.Contains(value);
        }
        
        /// <summary>
        /// Simple extension function to determine if value is NOT equal to at least one of the input 
        /// other value or any other value in the given array
        /// </summary>
        /// <param name="value">Value in which we compare to all otherValues</param>
        /// <param name="otherValues">An array of inputed "otherValues"</param>
        /// <typeparam name="T">Type of the compared values</typeparam>
        /// <returns>True if value is NOT equal to any otherValues, returns false if value if it does equal any otherValues</returns>
        public static bool IsNotEqualToOneOfThese<T>(this T value, params T[] otherValues)
        {
            // True when nothing matches, including when no other values are given.
            return !IsEqualToOneOfThese(value, otherValues);
        }
        
        /// <summary>
        /// This is a linear scan instead of a Hashtable lookup, because keys are compared by their
        /// lowered ToString text. For example, key "Speed" matches "speed".
        /// </summary>
        public static bool HasStringKey(this Hashtable table, string stringKey)
        {
            // A null stringKey throws here. Both sides use ToLower with the current culture.
            string lowerStringKey = stringKey.ToLower();
            foreach (DictionaryEntry entry in table)
            {
                string entryKeyString = entry.Key?.ToString()?.ToLower();
                // Keys whose text is empty are skipped, so an empty stringKey never matches.
                if (entryKeyString.IsNotNullOrEmpty() && entryKeyString == lowerStringKey)
                {
                    return true;
                }
            }

            return false;
        }
        
        /// <summary>
        /// The first case-insensitive match in enumeration order wins if several keys differ only
        /// by case.
        /// </summary>
        public static bool HasStringKey(this Hashtable table, string stringKey, out string stringValue)
        {
            string lowerStringKey = stringKey.ToLower();
            foreach (DictionaryEntry entry in table)
            {
                string entryKeyString = entry.Key?.ToString()?.ToLower();
                if (entryKeyString.IsNotNullOrEmpty() && entryKeyString == lowerStringKey)
                {
                    // This is null when the stored value is null, even though the method returns
                    // true.
                    stringValue = entry.Value?.ToString();
                    return true;
                }
            }
            // On a miss, stringValue is a message rather than null, so callers must rely on the
            // return value.
            stringValue = "No String Key Found!";
            return false;
        }
        
        
        
        
    } // END CLASS CollectionsEx
    
    public static class ColorEx
    {
        /// <summary>
        /// Each const below is a compile-time constant, so it is available here even though it is
        /// declared after the field that reads it.
        /// </summary>
        public static readonly Color red = HexToColor(redHex);
        public const string redHex = "ff0000";
        public static readonly Color green = HexToColor(greenHex);
        public const string greenHex = "008000";
        public static readonly Color blue = HexToColor(blueHex);
        public const string blueHex = "0000ff";
        public static readonly Color yellow = HexToColor(yellowHex);
        public const string yellowHex = "FFEB04";
        public static readonly Color white = HexToColor(whiteHex);
        public const string whiteHex = "ffffff";
        public static readonly Color black = HexToColor(blackHex);
        public const string blackHex = "000000";
        public static readonly Color cyan = HexToColor(cyanHex);
        public const string cyanHex = "00ffff";
        public static readonly Color magenta = HexToColor(magentaHex);
        public const string magentaHex = "ff00ff";
        public static readonly Color gray = HexToColor(grayHex);
        public const string grayHex = "808080";
        public static readonly Color grey = HexToColor(greyHex);
        public const string greyHex = "808080";
        public static readonly Color clear = HexToColor(clearHex);
        /// <summary>
        /// Eight digits make the alpha byte 00, so this color is fully transparent.
        /// </summary>
        public const string clearHex = "00000000";
        public static readonly Color lightGreen = HexToColor(lightGreenHex);
        public const string lightGreenHex = "8ee67f";
        public static readonly Color orange = HexToColor(orangeHex);
        public const string orangeHex = "ffA500";
        public static readonly Color purple = HexToColor(purpleHex);
        public const string purpleHex = "800080";
        public static readonly Color lightPurple = HexToColor(lightPurpleHex);
        public const string lightPurpleHex = "9370db";
        public static readonly Color lightRed = HexToColor(lightRedHex);
        public const string lightRedHex = "eb2323";
        public static readonly Color coral = HexToColor(coralHex);
        public const string coralHex = "ff7058";

        /// <summary>
        /// This returns a random, fully opaque Color object with random hue, saturation and brightness.
        /// </summary>
        public static Color32 random => UnityEngine.Random.ColorHSV(0f, 1f, 0f, 1f, 0f, 1f, 1f, 1f);
        /// <summary>
        /// Opaque white in byte form.
        /// </summary>
        public static readonly Color32 logDefault = new Color32(255,255,255,255);
        
        /// <summary>
        /// Starts at -1 so the first call increments it to 0 and returns the first array entry. The
        /// counter is shared by every caller.
        /// </summary>
        private static int randomBasicColorCounter = -1;

        /// <summary>
        /// Static initializers run in textual order. This array must stay below the colors it
        /// lists, or it would capture their default all-zero values.
        /// </summary>
        private static Color32[] basicColorArray = {magenta, green, cyan, yellow, orange, lightPurple, white};
        /// <summary>
        /// Despite the name, this cycles through basicColorArray in order instead of picking at
        /// random.
        /// </summary>
        public static Color32 randomBasicColor => GetRandomBasicColor();
        
        /// <summary>
        /// Fairly simple function that will return the next color as they are ordered sequentially within .basicColorArray.
        /// This is used for debugging more than anything, it is a simple color iteration pattern to show the new scene is at a startup support step.
        /// </summary>
        /// <returns>New color that will show iteration through either a scene startup sequence or a region startup sequence</returns>
        private static Color32 GetRandomBasicColor()
        {
            // The counter is incremented before wrapping, so after index 6 the next call gives 7,
            // which wraps to 0.
            randomBasicColorCounter++;
            randomBasicColorCounter = basicColorArray.WrapIndex(randomBasicColorCounter);
            return basicColorArray[randomBasicColorCounter];
        }
        
        public static float[] ToFloatArray(this Color color)
        {
            // Channel order is r, g, b, a, each in Color's float range.
            return new float[] { color.r, color.g, color.b, color.a };
        }
        /// <summary>
        /// Creates a new Color object from the passed in Hex color string.
        /// </summary>
        /// <param name="hexColor">string</param>
        /// <returns>new UnityEngine.Color</returns>
        public static Color NewColor(string hexColor)
        {
            // Check for # notation and remove it
            if (hexColor.Contains("#"))
            {
                // Every '#' is removed, and exactly one is re-added below.
                hexColor = hexColor.Replace("#", "");
            }

            // TryParseHtmlString reads only a '#'-prefixed string as hex. Without the prefix, the
            // text would be tried as a color name.
            bool validColor = ColorUtility.TryParseHtmlString(
                "#" + hexColor,
                out var color);

            if (!validColor)
            {
                Debug.LogError("HexToColor string: " + hexColor + " is an Invalid Hex to Color string!!!");
                // Invalid input logs an error and falls back to white instead of throwing.
                return white;
            }

            return color;
        }
        
        public static string ColorToHex(this Color32 color)
        {
            // Produces uppercase RRGGBBAA with alpha always included. For example, (255,165,0,255)
            // gives "FFA500FF".
            return color.r.ToString("X2") + color.g.ToString("X2") + color.b.ToString("X2") + color.a.ToString("X2");
        }
        public static string ColorToHex(this Color color)
        {
            // The conversion to Color32 clamps each channel to 0..1 and scales it to a byte before
            // formatting.
            Color32 color32 = color;
            return color32.r.ToString("X2") + color32.g.ToString("X2") + color32.b.ToString("X2") + color32.a.ToString("X2");
        }
        
        public static Color ColorNameToColor(string colorName)
        {
            // The string is passed as given, so both color names and '#'-prefixed hex are accepted
            // here.
            bool validColorName = ColorUtility.TryParseHtmlString(colorName, out Color color);

            if (!validColorName)
            {
                Debug.LogError("ColorNameToColor string: " + colorName + " is an Invalid Color name Format!!!");
                return white;
            }

            return color;
        }
        
        /// <summary>
        /// Converts a Hex string color type (supports alpha) to a new Unity Color object.
        /// </summary>
        /// <param name="hexColor">String color containing the R,G,B, and possibly A (alpha) bytes.</param>
        /// <returns>Returns the Unity Color object containing the 4 float values refeecting the passed in Hex values</returns>
        public static Color HexToColor(string hexColor)
        {
        // Check for # notation and remove it
            if (hexColor.Contains("#"))
            {
                hexColor = hexColor.Replace("#", "");
            }

            // Check for a valid Hex color string length
            if (hexColor.Length < 6)
            {
                // A null hexColor already throws at Contains above. Shorter strings log an error
                // and fall back to white.
                Debug.LogError("HexToColor string: " + hexColor + " is an Invalid Hex to Color string!!!");
                return white;
            }

            // Get the red color value
            byte r = byte.Parse(hexColor.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);

            // Get the green color value
            byte g = byte.Parse(hexColor.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);

            // Get the blue color value
            byte b = byte.Parse(hexColor.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);

            // Set the default alpha value to 1 because if it doesn't exist, a 1 would be put there
            byte a = 0xff;

            // Get the alpha value if it exists - otherwise keep alpha value at 1
            if (hexColor.Length >= 8)
            {
                // Alpha is read only when at least eight digits remain. Seven digits leave alpha
                // at 255, and characters past the eighth are ignored.
                a = byte.Parse(hexColor.Substring(6, 2), System.Globalization.NumberStyles.HexNumber);
            }

            // Return the new color
            return new Color32(r, g, b, a);
        }
        /// <summary>
        ///  Converts value of hex to byte which is determined using the NumberStyles.HexNumber, converts string byteness to value.
        /// </summary>
        /// <param name="hexColor">String color containing the R,G,B, and possibly A (alpha) bytes.</param>
        /// <param name="rgbaIndex">index in which you want converted to byte.</param>
        /// <returns>Returns converted byte value divided by 255</returns>
        public static float HexToFloat(string hexColor, int rgbaIndex)
        {
            // Check for # notation and remove it
            if (hexColor.Contains("#"))
            {
                // rgbaIndex 0..3 selects a two-digit pair. With "ff7058" and index 1, 0x70 is 112,
                // and 112 / 255 is about 0.439. Index 3 on a six-digit string throws from
                // Substring.
                hexColor = hexColor.Replace("#", "");
            }
            
            // Get the requested color component value
            return (byte.Parse(hexColor.Substring(rgbaIndex*2, 2), System.Globalization.NumberStyles.HexNumber) / 255.0f);
            
        }
        /// <summary>
        /// Creates a new Color object from the specified RGB and optional alpha values.
        /// </summary>
        /// <param name="r">Red</param>
        /// <param name="g">Green</param>
        /// <param name="b">Blue</param>
        /// <param name="a">Alpha (optional)</param>
        /// <returns>UnityEngine.Color</returns>
        public static Color NewColor(float r, float g, float b, float a = 1f)
        {
            // Values are passed through unclamped.
            return new Color(r, g, b, a);
        }
        /// <summary>
        /// Creates a new Color object from the specified RGB and optional alpha byte values.
        /// </summary>
        /// <param name="r">Red</param>
        /// <param name="g">Green</param>
        /// <param name="b">Blue</param>
        /// <param name="a">Alpha (optional)</param>
        /// <returns>UnityEngine.Color</returns>
        public static Color NewColor(byte r, byte g, byte b, byte a = 255)
        {
            // The Color32 is converted to Color, dividing each byte by 255.
            return new Color32(r, g, b, a);
        }
        
        /// <summary>
        /// Compares all Color RGBA object properties to both color_0, color_1, returns true if all properties are equal within a respectable float delta value
        /// </summary>
        /// <param name="color"></param>
        /// <param name="otherColor"></param>
        /// <returns>bool: returns concatenated condition containing all 4 RGBA object properties</returns>
        public static bool IsColorEqual(this Color color, Color otherColor)
        {
            // This tolerance is far smaller than one byte step (1/255, about 0.0039). Colors one
            // byte apart in any channel therefore compare unequal.
            const float delta = 0.0001f;
            return 
                Mathf.Abs(color.r - otherColor.r) < delta  &&
                Mathf.Abs(color.g - otherColor.g) < delta  &&
                Mathf.Abs(color.b - otherColor.b) < delta  &&
                Mathf.Abs(color.a - otherColor.a) < delta;
        }
        /// <summary>
        /// Compares Int Color32 object values for each of the RGBA properties for the input color_0 variable and color_1 variable,
        /// if all color_0.RGBA are the same as color_1.RGBA then method will return true, if all values are not 100% equal then it will return false.
        /// </summary>
        /// <param name="color">Color_0 value type Color32(int, int, int, int)</param>
        /// <param name="otherColor">Color_0 value type Color32(int, int, int, int)</param>
        /// <returns>bool: returns concatenated condition containing all 4 object properties</returns>
        public static bool IsColor32Equal(this Color32 color, Color32 otherColor)
        {
            // This is an exact byte comparison with no tolerance.
            return color.r == otherColor.r && color.g == otherColor.g && color.b == otherColor.b && color.a == otherColor.a;
        }

        /// <summary>
        /// Compares Color32 object if equal to Color32 System default value, will return true if all colors == 0.
        /// Using the default Color32 object struct does not allow a NULL reference check, so the closest thing you can do is compare it to the default value only.
        /// </summary>
        /// <param name="color">Color32 object value.</param>
        /// <returns>True if Color boject values are equal to Int of 0</returns>
        public static bool IsDefaultColor32(this Color32 color)
        {
            // The default Color32 is (0,0,0,0), the same as clear, so a fully transparent black
            // also counts as default.
            return color.IsColor32Equal(new Color32());
        }
        
        /// <summary>
        /// Checks if Color32 given color values equal 0, if so it sets the color to white, if not, it does nothing.
        /// </summary>
        /// <param name="color"></param>
        public static void SetDefaultColorToWhite(ref Color32 color)
        {
            // Clear input is turned white too, while opaque black is left as is.
            if (color.IsColor32Equal(new Color32()))
            {
                color = Color.white;
            }
        }
        
        
    }

    public static class GeneralEx
    {
        /// <summary>
        /// Returns true if all characters of the given string are letter characters
        /// </summary>
        /// <returns></returns>
        public static bool IsAllLetters(this string s)
        {
            // Check input string
            for (int i = 0; i < s.Length; i++)
            {
                // An empty string returns true. A null string throws.
                if(!Char.IsLetter(s[i]))
                {
                    return false;
                }
            }

            return true;
        }
        
        /// <summary>
        /// Returns true if all characters of the given string are Hex characters
        /// </summary>
        /// <returns></returns>
        public static bool IsHex(this string s)
        {
            // Check input string
            for (int i = 0; i < s.Length; i++)
            {
                // Only ASCII hex digits pass, so a '#' prefix makes this false. An empty string
                // returns true.
                if (!(s[i] >= '0' && s[i] <= '9') && !(s[i] >= 'A' && s[i] <= 'F') && !(s[i] >= 'a' && s[i] <= 'f'))
                {
                    return false;
                }
            }

            return true;
        }
        
        /// <summary>
        /// Helper function to remove all empty whitespace charachters as defined by System.Char.WhiteSpace.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string RemoveAllWhitespace(string str)
        {
            // Kept characters are written back into the same buffer. dstIdx never passes i, so no
            // unread character is overwritten.
            var len = str.Length;
            var src = str.ToCharArray();
            var dstIdx = 0;
            for (var i = 0; i < len; i++) {
                var ch = src[i];
                switch (ch) {
                    // This list must match IsWhiteSpace below, or the two methods disagree on what
                    // whitespace is.
                    case '\u0020':
                    case '\u00A0':
                    case '\u1680':
                    case '\u2000':
                    case '\u2001':
                    case '\u2002':
                    case '\u2003':
                    case '\u2004':
                    case '\u2005':
                    case '\u2006':
                    case '\u2007':
                    case '\u2008':
                    case '\u2009':
                    case '\u200A':
                    case '\u202F':
                    case '\u205F':
                    case '\u3000':
                    case '\u2028':
                    case '\u2029':
                    case '\u0009':
                    case '\u000A':
                    case '\u000B':
                    case '\u000C':
                    case '\u000D':
                    case '\u0085':
                        continue;
                }
                src[dstIdx++] = ch;
            }
            // Only the compacted prefix becomes the result.
            return new string(src, 0, dstIdx);
        }
        
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool ContainsWhitespace(string str)
        {
            // A null string throws here.
            var len = str.Length;
            var src = str.ToCharArray();
            for (var i = 0; i < len; i++) {
                if (IsWhiteSpace(src[i]))
                {
                    return true;
                }
            }

            return false;
        }
        
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsWhiteSpace(char ch)
        {
            // Per http://unicode.org/Public/UNIDATA/PropList.txt :
            // # White_Space # Cc   [5] <control-0009>..<control-000D>, <control-0085>
            // #            Zs   [12] SPACE, OGHAM SPACE MARK, EN QUAD, EM QUAD,
            // #                      EN SPACE, EM SPACE, THREE-PER-EM SPACE,
            // #                      FOUR-PER-EM SPACE, SIX-PER-EM SPACE,
            // #                      FIGURE SPACE, PUNCTUATION SPACE,
            // #                      THIN SPACE, HAIR SPACE, NARROW NO-BREAK SPACE,
            // #                      MEDIUM MATHEMATICAL SPACE, and
            // #                      IDEOGRAPHIC SPACE
            // #
            // # All other code points are not WSpace

            switch (ch) {
                case '\u0020':
                case '\u00A0':
                case '\u1680':
                case '\u2000':
                case '\u2001':
                case '\u2002':
                case '\u2003':
                case '\u2004':
                case '\u2005':
                case '\u2006':
                case '\u2007':
                case '\u2008':
                case '\u2009':
                case '\u200A':
                case '\u202F':
                case '\u205F':
                case '\u3000':
                case '\u2028':
                case '\u2029':
                case '\u0009':
                case '\u000A':
                case '\u000B':
                case '\u000C':
                case '\u000D':
                case '\u0085':
                    return true;
                default:
                    return false;
            }
        }
        
        /// <summary>
        /// This will remove all spaces in baseUrl and endpointPostfix, it will then produce a new full url joined by a single '/'.
        /// </summary>
        /// <param name="baseUrl"></param>
        /// <param name="endpointPostfix"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static string CombineUrlToString(string baseUrl, string endpointPostfix)
        {
            // A whitespace-only input is rejected as well as null or empty.
            if (string.IsNullOrWhiteSpace(baseUrl))
                throw new ArgumentNullException(
                    $"Combine Url, Base Url is Null: {nameof(baseUrl)}");     
            if (string.IsNullOrWhiteSpace(endpointPostfix))
                throw new ArgumentNullException(
                    $"Combine Url, endpointPostfix Url is Null: {nameof(endpointPostfix)}");
            // All whitespace is removed, including inside the URL, and then trailing slashes are
            // trimmed. For example, "api/" and "/v1" join as "api/v1".
            baseUrl = RemoveAllWhitespace(baseUrl).TrimEnd('/');
            // A postfix made only of slashes becomes empty, leaving a result that ends in "/".
            endpointPostfix  = RemoveAllWhitespace(endpointPostfix).TrimStart('/');
            
            return baseUrl + "/" + endpointPostfix;
        }
    }
}
