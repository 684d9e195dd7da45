/*
 * Classifies a value as non-numeric, integer or floating-point.
 */
namespace DRAROTEC.Windows.Controls {
using System;

public enum ValueTypes { NoNumeric, Integer, Double };

}
