/*
 * Declares the two login modes, offline and online.
 */
using _evvaRen.Class;
using _evvaRen.Models;
using System.Windows;

namespace _evvaRen
{
    public enum LoginType
    {
        //离线
        Offline,
        //在线
        Online
    }
}
