/*
 * Parses the process's command line into the Args enum. Dash-prefixed tokens that name a member
 * are recorded, and the following token becomes their value unless it also starts with a dash.
 * Callers read AllArgs for presence and order, and GetArgValue for values.
 */
using System;
using System.Collections.Generic;

public class CommandLineArgsWrapper
{
    public enum Args
    {
        pov,
        ar,
        ortho,
        mobile,
        other,
        serverIp,
        port
    }

    private string[] args;

    private Dictionary<Args, string> argumentsWithValues;
    private List<Args> argumentsWithOutValues;
    
    private List<Args> _allArgs;
    public List<Args> AllArgs
    {
        get => _allArgs;
    }

    public CommandLineArgsWrapper()
    {
        LoadArgs(Environment.GetCommandLineArgs());
    }

    private void LoadArgs(string[] argsIn)
    {
        args = argsIn;

        argumentsWithValues = new Dictionary<Args, string>();
        argumentsWithOutValues = new List<Args>();
        _allArgs = new List<Args>();

        for (int i = 0; i < args.Length; i++)
        {
            string element = args[i];

            if (element.StartsWith('-'))
            {
                Args argLookup;
                // Trim strips dashes at both ends and matching ignores case, so '-POV' and '--pov'
                // both map to pov; numeric text also parses, so '-2' is read as ortho.
                bool isParamFormat = Enum.TryParse(element.Trim('-'), true, out argLookup);

                if (isParamFormat)
                {
                    string value = GetValueFromLookup(i);

                    if (value != string.Empty)
                    {
                        // For '-port 1 -port 2 -ar', port keeps the last value '2', ar is stored
                        // as valueless, and _allArgs holds port, port, ar.
                        argumentsWithValues[argLookup] = value;
                    }
                    else
                    {
                        argumentsWithOutValues.Add(argLookup);
                    }
                    
                    _allArgs.Add(argLookup);
                }
            }
        }
    }

    public string GetArgValue(Args lookup)
    {
        if (!argumentsWithValues.ContainsKey(lookup))
        {
            // Returns empty both for an absent flag and for a flag given without a value.
            return string.Empty;
        }

        return argumentsWithValues[lookup];
    }

    private string GetValueFromLookup(int argId)
    {
        if (argId + 1 < args.Length)
        {
            if (!args[argId + 1].StartsWith('-'))
            {
                return args[argId + 1];
            }
        }

        return string.Empty;
    }
}
