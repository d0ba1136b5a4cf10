/*
 * Builds one ACADOptionsReader over the folder argument, asks it for the common publish set and
 * then for the page setup of the Drawing and Mechanical layout types, and prints each set's fields
 * on one line. A null from the reader is reported as a message, not an error, so the exit code is
 * 1 only for a wrong argument count and 0 otherwise.
 */
using System;
using DWFGenerator.DWFLibrary.Utils;

namespace DWFGenerator.DWFLibrary.Example
{
    /// <summary>
    /// Reads the publish options from the settings folder given as the one argument, as a caller
    /// of the library does; "" selects the default application data folder.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            // Exactly one argument is required; an empty string still counts as one and is passed
            // on to the reader.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: example <settings folder>");
                return 1;
            }
            ACADOptionsReader reader = new ACADOptionsReader(args[0]);

            ACADCommonPublishOption common = reader.GetPublishCommonOptions();
            if (common == null)
            {
                Console.WriteLine("No common publish options found.");
            }
            else
            {
                Console.WriteLine("{0}: IncludeLayerInfo={1} LogFilePath={2} PlotStampOn={3} InitializeLayouts={4} UsePageSettingsFromUserDwg={5}",
                    common.ID, common.IncludeLayerInfo, common.LogFilePath, common.PlotStampOn, common.InitializeLayouts, common.UsePageSettingsFromUserDwg);
            }

            foreach (ACADLayoutType layoutType in new ACADLayoutType[] { ACADLayoutType.Drawing, ACADLayoutType.Mechanical })
            {
                // The getter takes an int, so the enum is cast; Drawing and Mechanical are the
                // only two values asked for here.
                ACADCommonPageSetupOption pageSetup = reader.GetPageSetupOption((int)layoutType);
                if (pageSetup == null)
                {
                    Console.WriteLine("No {0} page setup found.", layoutType);
                    // Skips the print, which would otherwise dereference the null set.
                    continue;
                }
                Console.WriteLine("{0}: Quality={1} WhatToPlot={2} PaperSizeinmm={3} PaperSizeinInch={4} DrawingOrientation={5} FitTopaper={6} IncludeModelSpace={7} IncludeLayouts={8}",
                    pageSetup.ID, pageSetup.Quality, pageSetup.WhatToPlot, pageSetup.PaperSizeinmm, pageSetup.PaperSizeinInch,
                    pageSetup.DrawingOrientation, pageSetup.FitTopaper, pageSetup.IncludeModelSpace, pageSetup.IncludeLayouts);
            }
            return 0;
        }
    }
}
