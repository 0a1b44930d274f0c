// Stand-in for the outside plate solvers the guider starts (ASPS as PlateSolver.exe, ASTAP as
// astap.exe). No star catalogue is at hand, so it cannot find the position from the image: it
// checks that the image exists and is an image, and reports the position hint it was given, in
// the solution file form that each solver writes.
using System;
using System.Drawing;
using System.Globalization;
using System.IO;

static class Program
{
    static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

    static int Main(string[] args)
    {
        bool asps = args.Length > 0 && args[0] == "/solvefile";
        string image, solution;
        double raHours, decDegrees;
        if (asps)
        {
            // /solvefile "image" "solution" focal pixel ra dec tolerance
            image = args[1];
            solution = args[2];
            raHours = double.Parse(args[5], Invariant);
            decDegrees = double.Parse(args[6], Invariant);
        }
        else
        {
            // -f "image" -ra hours -spd degrees -fov degrees -o "solution"
            image = Option(args, "-f");
            solution = Option(args, "-o");
            raHours = double.Parse(Option(args, "-ra"), Invariant);
            decDegrees = double.Parse(Option(args, "-spd"), Invariant) - 90d;
        }

        string text;
        int width = 0, height = 0;
        string error = null;
        try
        {
            using (var bitmap = new Bitmap(image))
            {
                width = bitmap.Width;
                height = bitmap.Height;
            }
        }
        catch (Exception ex)
        {
            error = "Cannot read the image " + image + ": " + ex.Message;
        }

        if (asps)
        {
            if (error != null)
            {
                text = "ERROR\n" + error + "\n";
            }
            else
            {
                double focal = double.Parse(args[3], Invariant), pixel = double.Parse(args[4], Invariant);
                double scale = 206.265 * pixel / focal;
                text = "OK\n" + (raHours * 15d).ToString("R", Invariant) + "\n" + decDegrees.ToString("R", Invariant) + "\n"
                    + (width * scale / 3600d).ToString("0.0000", Invariant) + "\n"
                    + (height * scale / 3600d).ToString("0.0000", Invariant) + "\n"
                    + scale.ToString("0.000", Invariant) + "\n"
                    + "0.00\n" + focal.ToString("0", Invariant) + "\n";
            }
        }
        else if (error != null)
        {
            text = "PLTSOLVD=F\nCMDLINE=" + string.Join(" ", args) + "\nWARNING=\nERROR=" + error + "\n";
        }
        else
        {
            text = "PLTSOLVD=T\n"
                + "CRPIX1=" + (width / 2d + 0.5).ToString("R", Invariant).PadLeft(24) + "\n"
                + "CRPIX2=" + (height / 2d + 0.5).ToString("R", Invariant).PadLeft(24) + "\n"
                + "CRVAL1=" + (raHours * 15d).ToString("R", Invariant).PadLeft(24) + "\n"
                + "CRVAL2=" + decDegrees.ToString("R", Invariant).PadLeft(24) + "\n";
        }

        // Written whole: to a temporary name first, then moved to the name the caller polls.
        string temporary = solution + ".tmp";
        File.WriteAllText(temporary, text);
        if (File.Exists(solution))
        {
            File.Delete(solution);
        }
        File.Move(temporary, solution);
        return error == null ? 0 : 1;
    }

    static string Option(string[] args, string name)
    {
        int at = Array.IndexOf(args, name);
        return at >= 0 && at + 1 < args.Length ? args[at + 1] : throw new ArgumentException("Missing " + name);
    }
}
