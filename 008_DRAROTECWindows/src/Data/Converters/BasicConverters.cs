/*
 * Value and multi-value converters for WPF bindings that turn booleans, integers and arbitrary
 * values into a bool, an opacity or a Visibility. Each one reads its mode from the
 * ConverterParameter: an enum name, a bool, or parts split on '_' or '-'. A part that does not
 * parse falls back to a default. Every ConvertBack except the one in BoolsToBool returns
 * Binding.DoNothing or null; BoolsToBool writes the same bool back to its sources.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using System.Globalization;
using System.Linq;

namespace DRAROTEC.Windows.Data.Converters
{
    //=============================================================================
    // BoolsToBool
    //=============================================================================
    [ValueConversion(typeof(bool), typeof(bool))]
    public class BoolsToBool : MultiConverterMarkupExtension<BoolsToBool>
    {
        //-----------------------------------------------------------------------------
        // Convert
        //-----------------------------------------------------------------------------
        public override object Convert(object[] values, Type targetType, object? parameter, CultureInfo culture)
        {
            // Stays false when no bool entry is met, so an empty or all-non-bool list gives false;
            // otherwise it holds whatever the chosen rule last set before the loop ended.
            bool retValue = false;
            ConvertTypes convertType = ConvertTypes.AND;
            // The parameter must be a string. Enum.TryParse also accepts digits, so "2" selects
            // OR. An unknown name leaves zero, which is reset to AND here. NONE and
            // CONVERTBACK_2ND_VAL_ONLY_IF_TRUE have no branch of their own, so they evaluate as
            // AND.
            if ((parameter != null)
                && !Enum.TryParse((string)parameter, out convertType))
                convertType = ConvertTypes.AND;

            // These are for special cases, only
            bool bFirst = true, bSecond = true;

            for (int ii=0;ii < values.Length; ii++)
            {
                // Under CONVERTBACK_2ND_VAL_ONLY_IF_TRUE the entry at index 1 is ignored, so
                // [true, false, true] gives true.
                if (!((convertType == ConvertTypes.CONVERTBACK_2ND_VAL_ONLY_IF_TRUE)
                      && ii == 1)) // Skip the ConvertBack flag
                {
                    if (values[ii] is not bool) continue;

                    retValue = (bool)values[ii];
                    // OR stops at the first true. If no entry is true, the last bool read, false,
                    // is returned.
                    if (convertType == ConvertTypes.OR) 
                    { 
                        if (retValue) break; 
                        else continue;
                    }

                    // NOT_ANDNOT returns true only when at least one bool is present and every
                    // bool is false. For example, [false, false] gives true, and any true stops
                    // the loop with false.
                    if (convertType == ConvertTypes.NOT_ANDNOT) 
                    {
                        if (retValue) { retValue = false; break; }
                        else retValue = true;
                    }
                    // !First AND !Second AND (Third OR !AllOthers)
                    else if (convertType == ConvertTypes.IF_NOT_a_ANDNOT_b_ANDNOT_c_OR_NOT_ALLTHEOTHERS)
                    {
                        // bFirst latches false once any of indexes 0 to 2 is true, and bSecond
                        // once any index from 3 on is true; the result is bFirst || bSecond. For
                        // example, [false, true, false, false] gives true, and [true, false,
                        // false, true] gives false. With fewer than four bools bSecond stays true,
                        // so the result is true.
                        if (bFirst && ii < 3) 
                            retValue=bFirst = !retValue;
                        if (bSecond && ii > 2) 
                            retValue=bSecond = !retValue;                                                 
                        retValue = bFirst || bSecond;
                    }
                    else if (convertType == ConvertTypes.IF_NOT_a_OR_a_ANDNOT_n)
                    {
                        // Gives true when the first entry is false, or when every later bool is
                        // false. For example, [true, false, false] gives true and [true, true]
                        // gives false; a lone true first entry returns true.
                        if (ii == 0) 
                        {
                            if (retValue) continue;
                            else { retValue = true; break; }
                        }
                        else
                        {
                            retValue = !retValue;
                            if (retValue) continue;
                            else break;
                        }

                    }
                    else if (convertType == ConvertTypes.IF_a_ANDNOT_n)
                    {
                        // Gives true only when the first entry is true and every later bool is
                        // false. For example, [true, false] gives true, and a false first entry
                        // stops at once with false.
                        if (ii == 0) 
                        {
                            if (retValue) continue;
                            else break;
                        }
                        else
                        {
                            retValue = !retValue;
                            if (retValue) continue;
                            else break;
                        }
                    }
                    else // Long AND short circuit evaluation
                    {
                        // AND: the first false ends the loop with false; if every bool is true,
                        // the last one, true, is returned.
                        if (!retValue) break;
                    }
                }
            }
            return retValue;
        }

        //-----------------------------------------------------------------------------
        // ConvertBack
        //-----------------------------------------------------------------------------
        public override object[] ConvertBack(object value, Type[] targetTypes, object? parameter, CultureInfo culture)
        {
            // value must be a bool, and it is copied to every source. retValues[1] is written on
            // every path, so there must be at least two target types. The parameter defaults to
            // NONE here rather than AND, but only CONVERTBACK_2ND_VAL_ONLY_IF_TRUE changes the
            // result.
            object[] retValues = new object[targetTypes.Length];

            // For typical usage—generally to update the 
            // same Binding set as the multiconvert
            ConvertTypes convertType = ConvertTypes.NONE;
            if ((parameter != null)
                && !Enum.TryParse((string)parameter, out convertType))
                convertType = ConvertTypes.NONE;

            // All values get the same BoolValue, (for whatever good that will do)
            bool boolValue = (bool)value;

            for (int ii = 0; ii < retValues.Length; ii++) retValues[ii] = boolValue;

            // With CONVERTBACK_2ND_VAL_ONLY_IF_TRUE, writing false sends null to the second source
            // instead of false, while true is written as usual. This is the same entry that
            // Convert ignores under this mode.
            if (convertType == ConvertTypes.CONVERTBACK_2ND_VAL_ONLY_IF_TRUE)
            {
                //Clear source if we're going false
                if (!boolValue)
                    retValues[1] = null;
                else
                    retValues[1] = boolValue;
            }
            else
                retValues[1] = boolValue;

            return retValues;
        }


       
        /// <summary>
        /// Modes for BoolsToBool, chosen by name or by number, so "3" also selects AND. NONE is the
        /// ConvertBack default and AND the Convert default.
        /// </summary>
        public enum ConvertTypes
        {
            // Conversion Type Options
            NONE = 0,
            CONVERTBACK_2ND_VAL_ONLY_IF_TRUE = 1,
            OR = 2,
            AND = 3,   //Default
            NOT_ANDNOT = 4,
            IF_NOT_a_ANDNOT_b_ANDNOT_c_OR_NOT_ALLTHEOTHERS = 5,
            IF_NOT_a_OR_a_ANDNOT_n = 6,
            IF_a_ANDNOT_n=7,
        }

    }


    //=============================================================================
    // IntToBool
    //=============================================================================
    [ValueConversion(typeof(bool), typeof(int))]
    public class IntToBool : ConverterMarkupExtension<IntToBool>
    {
        /// <summary>
        /// The type test is exact, so a boxed long or the string "5" is not an int and yields
        /// UnsetValue, which sends the binding to its FallbackValue.
        /// </summary>
        private object GetBool(object value, int iValueForFalse)
        {
            return (value is not int) ? DependencyProperty.UnsetValue
                : ((int)value == iValueForFalse) ? false : true;
        }

        //-----------------------------------------------------------------------------
        // Convert
        //-----------------------------------------------------------------------------
        public override object Convert(object value, Type targetType, object? parameter, CultureInfo culture)
        {

            // int.TryParse writes 0 when it fails, so a non-numeric parameter makes 0 the false
            // value rather than -1. For example, parameter "5" turns 5 into false and 6 into true;
            // with no parameter, -1 becomes false and 0 becomes true.
            int iValueForFalse = -1;
            if (parameter != null)
                int.TryParse(parameter.ToString(), out iValueForFalse);

            return GetBool(value, iValueForFalse);
        }

        //-----------------------------------------------------------------------------
        // ConvertBack
        // : Nothing to Convert is required
        //-----------------------------------------------------------------------------
        public override object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            // Binding.DoNothing leaves the source property untouched when the target changes.
            return (Binding.DoNothing);
        }
    }

    //=============================================================================
    // BoolToOpacity
    //=============================================================================
    [ValueConversion(typeof(bool), typeof(double))]
    public class BoolToOpacity : ConverterMarkupExtension<BoolToOpacity>
    {
        //-----------------------------------------------------------------------------
        // Convert
        //-----------------------------------------------------------------------------
        public override object Convert(object value, Type targetType, object? parameter, CultureInfo culture)
        {
            // Returns 1.0 unless the bound value is a bool equal to the parameter's bool, which
            // dims it to 0.33. A missing or unparsable parameter counts as false, so false dims
            // and true stays opaque. With parameter "true", true dims and false stays opaque. A
            // non-bool value stays at 1.0.
            double fullOpacity = 1.0;
            double retValue = fullOpacity;
            bool trueIsBlind = false;
            bool passedValue = false;

            // Deserialize typeof(bool) data
            string theParameter = (parameter as string)??"";
            // Only a string parameter is read; any other object is treated as empty, and
            // bool.TryParse leaves false on failure.
            if (theParameter.Length > 0)
                bool.TryParse(theParameter, out passedValue);

            if (value is bool)
            {
                bool.TryParse(value.ToString(), out trueIsBlind);
                // Great: finally some code to determine what opacity we're setting...
                if (!trueIsBlind && !passedValue     // Both F OR
                    ||(trueIsBlind && passedValue))  // both T
                    retValue = 0.33;
            }

            return retValue;
        }

        //-----------------------------------------------------------------------------
        // ConvertBack
        //-----------------------------------------------------------------------------
        public override object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            return (Binding.DoNothing);
        }
    }

   





    //=============================================================================
    // CompareValuesToVisibility
    // 
    // For comparing ANY two objects for visibility determination 
    //=============================================================================
    [ValueConversion(typeof(object), typeof(Visibility))]
    public class CompareValuesToVisibility : ConverterMarkupExtension<CompareValuesToVisibility>
    {
        //-----------------------------------------------------------------------------
        // Convert
        //-----------------------------------------------------------------------------
        public override object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            // No parameter? Just do the null check. Presumg  the taget is an object  .
            if (parameter == null) return (value == null) ? Visibility.Hidden : Visibility.Visible;

            // Hidden is what a non-match shows when the parameter has no second part. A second
            // part other than HIDDEN, COLLAPSED or VISIBLE, in any case, also leaves Hidden.
            Visibility retValue = Visibility.Hidden;

            bool bIsOnnull = false;
            string parameterString = parameter.ToString()??"";
            if (parameterString.Length > 0)
            {
                // Parameter is split on '_'; the first part is also the value the equality test
                // below compares against.
                List<string> culist = parameterString.Split('_').Select(par => par.Trim()).ToList<string>();
                // Only the first two parts are used; any later parts are read and ignored.
                for (int i = 0; i < culist.Count; i++)
                {
                    // First Param ONNULL means only apply NotFoundVisibility when value is NULL
                    if (i == 0) bIsOnnull = culist.ElementAt(i).ToUpper() == "ONNULL";

                    // Second Param is the value to use if the comparison is NOT EQUAL
                    else if (i == 1)
                    {
                        if (culist.ElementAt(i).ToUpper() == "HIDDEN") retValue = Visibility.Hidden;
                        else if (culist.ElementAt(i).ToUpper() == "COLLAPSED") retValue = Visibility.Collapsed;
                        else if (culist.ElementAt(i).ToUpper() == "VISIBLE") retValue = Visibility.Visible;
                    }
                }
            }
            // If the "NotFoundVisibility" not SPECIFICALLY assigned, but no value, hide instead of collapse
            if (bIsOnnull)
            {
                // With ONNULL, a null value returns the second part's visibility directly. For a
                // non-null value a second part of Visible becomes Hidden. For example,
                // "ONNULL_Visible" shows null as Visible and other values as Hidden.
                if (value == null) { return retValue; }
                else if (retValue == Visibility.Visible) retValue = Visibility.Hidden;   // Default when no found state 
            }

            // The match is exact, case-sensitive text equality. For example, "Active_Collapsed"
            // shows "Active" as Visible and "Idle" or null as Collapsed. With ONNULL the first
            // part is the ONNULL text itself, so only a value with that exact text matches.
            return ((value != null && value.ToString().Equals(parameterString.Split('_')[0].Trim())) ? Visibility.Visible : retValue);
        }

        //-----------------------------------------------------------------------------
        // ConvertBack
        // : Nothing to Convert is required
        //-----------------------------------------------------------------------------
        public override object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            return (Binding.DoNothing);
        }
    }



    //=============================================================================
    // BoolToVisibility
    // 
    // For true/false flag return basic visible/hmmm invisible thing
    //=============================================================================
    [ValueConversion(typeof(bool), typeof(Visibility))]
    public class BoolToVisibility : ConverterMarkupExtension<BoolToVisibility>
    {

        //-----------------------------------------------------------------------------
        // Convert
        //-----------------------------------------------------------------------------
        public override object Convert(object value, Type targetType, object? parameter, CultureInfo culture)
        {
            // A value that is not a bool returns Collapsed whatever the parameter says, because
            // FalseValue is used only for bools.
            Visibility returnValue = Visibility.Collapsed;

            // Convert boolean value 
            Visibility FalseValue = Visibility.Collapsed;
            bool BoolValue = false;
            bool BoolFalseValue = false;

            // Convert user params:
            string parameterString = parameter as string??"";
            // The parameter takes the form "<invert>-<HIDDEN>". A first part that parses as true
            // swaps the outcome, and a second part of HIDDEN in any case replaces Collapsed. For
            // example, "true-Hidden" shows true as Hidden and false as Visible, and "-hidden"
            // hides false as Hidden.
            if (parameterString.Length > 0)
            {
                List<string> culist = parameterString.Split('-').Select(par => par.Trim()).ToList<string>();
                for (int i = 0; i < culist.Count; i++)
                {
                    if (i == 0) bool.TryParse(culist.ElementAt(i).ToString(), out BoolFalseValue);
                    else if (i == 1)
                    {
                        // Missing parameter types considered non SHOW
                        if (culist.ElementAt(i).ToUpper() == "HIDDEN") FalseValue = Visibility.Hidden;
                    }
                }
            }

            // And then check our VALUE, ala BoolToVis
            if (value is bool)
            {
                bool.TryParse(value.ToString(), out BoolValue);
                if (BoolValue == true)
                {
                    returnValue = ((BoolFalseValue) ? FalseValue : Visibility.Visible);
                }
                else
                {
                    returnValue = ((BoolFalseValue) ? Visibility.Visible : FalseValue);
                }
            }

            return returnValue;
        }

        //-----------------------------------------------------------------------------
        // ConvertBack
        // : Nothing to Convert is required

        //-----------------------------------------------------------------------------
        public override object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            return (Binding.DoNothing);
        }
    }

    //=============================================================================
    // BoolsToVisibility
    //
    // For true/false flag of multiple value  basic visible/hmmm invisible thing
    //=============================================================================
    [ValueConversion(typeof(bool), typeof(Visibility))]
    public class BoolsToVisibility : MultiConverterMarkupExtension<BoolsToVisibility>
    {
        /// <summary>
        /// Modes named by the first part of the parameter. The After1stCond modes treat the first
        /// value as a gate that must be true, as under AND, and apply their own rule only to the
        /// values after it.
        /// </summary>
        public enum ConvertTypes
        {
            PERFORM_LOGICAL_OR,
            PERFORM_LOGICAL_AND, //Def
            PERFORM_LOGICAL_ORNOT,
            PERFORM_LOGICAL_ANDNOT,
            PERFORM_LOGICAL_ANDNOT_After1stCond,    // BUT ONLY IF the 2nd + condition is met
            PERFORM_LOGICAL_OR_After1stCond,    // BUT ONLY IF the 2nd + condition is met
            PERFORM_LOGICAL_ORNOT_After1stCond,    // BUT ONLY IF the 2nd + condition is met
        }

        // Custom conversion method — called when value of bound property changes:
        public override object Convert(object[] values, Type targetType, object? parameter, CultureInfo culture)
        {
            // Visible is the starting result, so an empty list shows Visible in every mode;
            // visibilityIfFalse is Collapsed unless the parameter's second part is HIDDEN.
            Visibility visibilityIfFalse = Visibility.Collapsed, returnValue = Visibility.Visible;
           
            ConvertTypes convertType = ConvertTypes.PERFORM_LOGICAL_AND;
            // User passed a different method: set the type they asked for
            string parameterString = parameter as string ?? "";
            if (parameterString.Length > 0)
            {
                List<string> culist = parameterString.Split('-').Select(par => par.Trim()).ToList<string>();
                for (int i = 0; i < culist.Count; i++)
                {
                    if (i == 0)
                    {
                        // Enum.TryParse matches names case-sensitively here, so
                        // "perform_logical_or" falls back to AND; a digit string selects by
                        // position, "0" being PERFORM_LOGICAL_OR.
                        if (!Enum.TryParse(culist.ElementAt(i).ToString(), out convertType)) convertType = ConvertTypes.PERFORM_LOGICAL_AND;
                    }
                    else if (i == 1)
                    {
                        // Missing parameter types considered non SHOW
                        if (culist.ElementAt(i).ToUpper() == "HIDDEN") visibilityIfFalse = Visibility.Hidden;
                    }
                }
            }

            try  // These guys are not all the same type... sometimes they will not be booleans
            {
                int ii = 0;
                foreach (var v in values)
                {
                    // Entries with UnsetValue are overwritten with false in the caller's own array
                    // before the bool loop reads it.
                    if (v == DependencyProperty.UnsetValue) values[ii] = false;
                    ii++;
                }

                int iConditionCount = 0;  // Keep count here since we may exit loop early
                // A bool loop variable casts each entry, so a non-bool entry throws
                // InvalidCastException, which the catch below turns into visibilityIfFalse.
                foreach (bool value in values)
                {
                    iConditionCount++;

                    // ANDNOT: the first true hides; the result is Visible only when every value is
                    // false.
                    if (convertType == ConvertTypes.PERFORM_LOGICAL_ANDNOT)
                    {
                        if (!value) continue;
                        returnValue = visibilityIfFalse;
                        break;
                    }

                    // OR: the first true shows Visible; if every value is false, the result ends
                    // as visibilityIfFalse.
                    if (convertType == ConvertTypes.PERFORM_LOGICAL_OR)
                    {
                        if (!value)
                        {
                            returnValue = visibilityIfFalse;
                            continue;
                        }
                        returnValue = Visibility.Visible;
                        break;
                    }

                    // ANDNOT_After1stCond example: [true, false, false] passes the first value
                    // through the AND check below, and the later falses keep Visible. [true, true]
                    // hides at the second value. The result is Visible only when the first is true
                    // and the rest are false.
                    if (convertType == ConvertTypes.PERFORM_LOGICAL_ANDNOT_After1stCond && iConditionCount > 1)
                    {
                        if (value)
                        {
                            returnValue = visibilityIfFalse;
                            break;
                        }
                        returnValue = Visibility.Visible;
                        continue;
                    }

                    // OR_After1stCond: Visible when the first is true and either no other value
                    // exists or some later value is true.
                    if (convertType == ConvertTypes.PERFORM_LOGICAL_OR_After1stCond && iConditionCount > 1)
                    {
                        if (!value)
                        {
                            returnValue = visibilityIfFalse;
                            continue;
                        }
                        returnValue = Visibility.Visible;
                        break;
                    }

                    // ORNOT_After1stCond: Visible when the first is true and either no other value
                    // exists or some later value is false; [true, true, true] ends hidden.
                    if (convertType == ConvertTypes.PERFORM_LOGICAL_ORNOT_After1stCond && iConditionCount > 1)
                    {
                        if (value)
                        {
                            returnValue = visibilityIfFalse;
                            continue;
                        }
                        returnValue = Visibility.Visible;
                        break;
                    }

                    if (convertType == ConvertTypes.PERFORM_LOGICAL_ORNOT)
                    {
                        // ORNOT: a true first value stops at once with Visible. After a false
                        // first value, any later false shows Visible, and later values that are
                        // all true hide. For example, [false, true] is hidden and [false] alone is
                        // Visible.
                        if (iConditionCount == 1) // If FIRST condition is true,dont bother looking at the rest
                        {
                            if (!value) continue;
                            else break;
                        }

                        if (!value)
                        {
                            returnValue = Visibility.Visible;
                            break;
                        }
                        returnValue = visibilityIfFalse;
                        continue;
                    }

                    // AND (also the first condition of the After1stCond types)
                    if (!value)
                    {
                        // This branch handles AND and the first value of each After1stCond mode:
                        // any false hides at once.
                        returnValue = visibilityIfFalse;
                        break;
                    }
                }
            }
            catch (InvalidCastException)
            {
                // A cast failure discards any result the loop had already reached.
                returnValue = visibilityIfFalse;
            }
            return returnValue;
        }
        public override object[]? ConvertBack(object? value, Type[] targetTypes, object? parameter, CultureInfo culture)
        { return null; }
    }





}
