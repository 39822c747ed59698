/*
 * Serializable holder for a single string, kept in Data.
 */
using System;

namespace QLabelSDK
{
    [System.Serializable]
    public class PrintJobEncrypt
    {
        public string Data { get; set; }
    }
}
