/*
 * Declares the callback shapes for getting every DataSet, getting one by a Guid string, or storing
 * one for a Guid list.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace TaskImportControl
{
    public delegate DataSet MyGetAllDataSetEventHandler();

    public delegate DataSet MyGetDataSetEventHandler(string Guid);

    public delegate void MySetDataSetEventHandler(List<string> GuidList, DataSet ds);
}
