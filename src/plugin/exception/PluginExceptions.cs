using System;

namespace pelravel.plugin.exception
{
    /// <summary>
    /// These exceptions only carry a message; BaseApi turns InvalidPELRAVELSetup into a plugin error for
    /// the user.
    /// </summary>
    class AuthenticationException : System.Exception
    {
        public AuthenticationException()
        { }

        public AuthenticationException(String message) : base(message)
        { }
    }

    class InvalidPELRAVELSetup : System.Exception
    {
        public InvalidPELRAVELSetup()
        { }

        public InvalidPELRAVELSetup(String message) : base(message)
        { }
    }

    class ConfigException : System.Exception
    {
        public ConfigException()
        { }

        public ConfigException(String message) : base(message)
        { }
    }
}
