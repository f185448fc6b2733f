/*
 * Declares the selection-changed event that IPlatformNavigator inherits, carrying
 * SelectionChangedEventArgs.
 */
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using System;

namespace torneTec.Common.PlatformNavigator
{
	public interface IPlatformNavigatorEvents
	{
		event EventHandler<SelectionChangedEventArgs> SelectionChanged;
	}
}
