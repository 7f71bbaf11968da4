/*
 * Interface that ComPort implements for opening, closing, sending, reporting buffer lengths and
 * reading single bytes, with received signalling that data has arrived.
 */
using System;
namespace Cyladex
{
    internal interface Port
    {
        event DataReceivedHandler received;
        bool OpenPort();
        void CloseSocket();
        int Send(byte[] buffer);
        int GetSendBufferLength();
        int GetReceiveBufferLength();
        byte ByteReceived();
    }
    public delegate void DataReceivedHandler();
    public delegate void ReportEventHandler(int fnc, int ld, int state);
}
