/*
 * Declares the workspace's document actions: scanning, opening, saving to a file or cabinet,
 * sending to an intray, sharing, forwarding, printing, mailing, cut, copy, paste, undo and redo,
 * annotation, and opening or deleting scanned files. Two events announce intray refreshes and
 * processed scan files, and SlimDocument exposes the current document read-only.
 */
using System;
using System.Runtime.InteropServices;

namespace DMS.Shared
{
	/// <summary>
	/// Summary description for IWorkspace.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("EDF68F35-3CCB-4E3C-9B49-31441B16E53D")]
	[ComVisible(false)]
	public interface IWorkspace
    {
        void DeleteScanedFile(string filename);
        event NotifyTrayRefeshEventHandler NotifyIntrayRefresh;
        event NotifyScanFileProcessedEventHandler NotifyScanFileProcessed;
        void OpenScanedFile(string filename);
        void PrintImages();
        void RefreshTrays();
        SlimDocument SlimDocument { get; }
        void UpdateSettings();
        void Scan();
        bool SetScanWithUI(bool set);
        void Share();
        void Forward();
        void SaveDocument();
        void SendToIntray();
        void OpenFile();
        void SaveToFile();
        void SaveToCabinet(ICabinet cabinet);
        void Print();
        void Cut();
        void Copy();
        void Paste();
        void Undo();
        void Redo();
        void PerformAnnotation(string annotation);
        void Mail();
	}
}
