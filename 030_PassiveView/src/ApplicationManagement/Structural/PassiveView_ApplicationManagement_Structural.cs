/*
 * Declares delegates for temporary support row requests; addition passes plain EventArgs, while
 * change and removal carry their own argument types.
 */
using System;

namespace PassiveView.ApplicationManagement.Structural
{
    //------------------------------
    // Requests data to be change

    public delegate void RequestTempSuppRowAdditionHandler(object obj, EventArgs args);

    public delegate void RequestTempSuppRowChangedHandler(object obj, TempSuppRowChangeEventArgs args);

    public delegate void RequestTempSuppRowsRemovalHandler(object obj, TempSuppRowRemovalEventArgs args);



}
