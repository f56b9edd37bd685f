/*
 * Holds two process-wide dictionaries that map string keys to integers for cabinets and documents.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using DMS.Core;
using System.Data.SqlClient;
using System.ServiceModel;
using DMS.Checker;
using DMS.Network;
using DMS.Shared;

class TorlafenGlobals
{
	/// <summary>
	/// Declared with no initializer, so they stay null until assigned.
	/// </summary>
	internal static Dictionary<string, Int32> Cabinets;
	internal static Dictionary<string, Int32> Documents;
}
