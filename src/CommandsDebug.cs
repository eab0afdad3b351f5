/*
 * Static checks that take a command string, ignore it and return a fixed answer: optionCMD2 and
 * optionCMD5 return false, and the other four return true.
 */
using UnityEngine;
using System.Runtime.CompilerServices;

public class CommandsDebug:MonoBehaviour{
    public static bool optionCMD1(string cmd) {
        bool a = true; return a; 
    }
    public static bool optionCMD2(string cmd) {
        bool a = false; return a; 
    }
    public static bool clavierCMD(string cmd) {
        bool a = true; return a; 
    }
    public static bool optionCMD3(string cmd) {
        bool a = true; return a; 
    }
    public static bool optionCMD4(string cmd) {
        bool a = true; return a; 
    }
    public static bool optionCMD5(string cmd) {
        bool a = false; return a; 
    }
}
