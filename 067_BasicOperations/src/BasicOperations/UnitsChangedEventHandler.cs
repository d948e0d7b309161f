/*
 * Declares the handler signature for unit-change events that carry plain EventArgs.
 */
using System;

namespace BasicOperations
{
	public delegate void UnitsChangedEventHandler(object sender, EventArgs e);
}
