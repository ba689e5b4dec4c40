/*
 * Declares conversion of a value to a requested Type using a ConversionContext, plus an IsEnabled
 * flag.
 */
using System;

internal interface IObjectConverter
{
  bool IsEnabled { get; }

  object Convert(Type targetType, ConversionContext context, object value);
}
