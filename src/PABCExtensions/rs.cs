/*
 * Declares marker attributes, a program class whose Initialize turns on console mode, adds Russian
 * locale entries to a shared configuration, starts the system library and registers extensions,
 * and an input/output interface for typed reading and writing.
 */
using System;

namespace PABCExtensions
{
    public class ExtensionMarkerAttribute : Attribute
    {}
}

namespace PABCExtensions_implementation______
{
    [ImplementationMarkerAttribute]
    public class PABCExtensions_implementation______
    {
        public static void EnsureLoaded()
        {
        }
        
        public static void RegisterExtensions()
        {
        }

        static PABCExtensions_implementation______()
        {
        }
    }

    public class ImplementationMarkerAttribute : Attribute
    {}
}

namespace Task4
{
    [MainProgramAttribute]
    public class Task4
    {
        /// <summary>
        /// The flag is public and static, so every caller shares it; it is set before any setup
        /// work, so a second call returns early even if a later step threw.
        /// </summary>
        public static bool initialized = false;
        
        public static void Prepare()
        {
        }
        
        public static void SayHello()
        {
            PABCSystem.PABCSystem.writeln("Hello World!");
        }

        public static void Initialize()
        {
            if (initialized) /* Skip initialization */
                return;
            initialized = true;
            //Internal init
            PABCSystem.PABCSystem.IsConsoleApplication = true;
            // These entries are added before the system initializer runs, so they are already
            // present when it starts.
            PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
            PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
            PABCSystem_implementation______.PABCSystem_implementation______.__InitializePABCSystem__();
            PABCExtensions_implementation______.PABCExtensions_implementation______.RegisterExtensions();
        }

        public static void Cleanup()
        {
        }
    }

    public class MainProgramAttribute : Attribute
    {}
}

namespace PABCSystem
{
    
    /// <summary>
    /// Each read overload takes its argument by ref and stores the value it reads into the caller's
    /// variable.
    /// </summary>
    public interface IOSystem 
    {
        int peek(); 
        char read_symbol(); 
        void read(ref int x); 
        void read(ref double x); 
        void read(ref char x); 
        void read(ref string x); 
        void read(ref byte x); 
        void read(ref sbyte x); 
        void read(ref short x); 
        void read(ref ushort x); 
        void read(ref uint x); 
        void read(ref long x); 
        void read(ref ulong x); 
        void read(ref float x); 
        void read(ref bool x); 
        void read(ref System.Numerics.BigInteger x); 
        void readln(); 
        string ReadLine(); 
        string ReadLexem(); 
        void write(object obj); 
        unsafe void write(void* p); 
        void writeln(); 
    } 
    
}
