// Stand-in for the ASCOM platform's driver access classes, in front of simulated devices: one
// guide camera, one mount and one focuser looking at the same patch of sky. The stars come from
// the file named by SIM_STARS ("x y peak" a line), the field drifts by SIM_DRIFT ("dx dy" pixels
// per second) and the mount starts at SIM_MOUNT ("ra dec East|West").
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ASCOM.DeviceInterface;

namespace ASCOM.DriverAccess
{
    /// <summary>The simulated sky: the stars and the offset of the whole field.</summary>
    static class Sky
    {
        const double PixelsPerSecondOfPulse = 2d;
        static double offsetX, offsetY;
        static DateTime driftStart = DateTime.Now;

        internal static double[][] Stars => ReadNumbers("SIM_STARS", null);

        // Reads the numbers of each line of the file (or, for one line, of the variable itself)
        // that the environment variable names.
        static double[][] ReadNumbers(string variable, string orDefault)
        {
            string value = Environment.GetEnvironmentVariable(variable);
            if (string.IsNullOrWhiteSpace(value))
            {
                value = orDefault;
            }
            if (value == null)
            {
                return new double[0][];
            }
            IEnumerable<string> lines = variable == "SIM_STARS" ? File.ReadAllLines(value) : new[] { value };
            return lines.Where(l => l.Trim().Length > 0)
                .Select(l => l.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(w => double.TryParse(w, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : double.NaN).ToArray())
                .ToArray();
        }

        internal static string[] MountStart => (Environment.GetEnvironmentVariable("SIM_MOUNT") ?? "0 0 East")
            .Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

        /// <summary>At the camera's connection the field starts again at the stars' positions.</summary>
        internal static void Start()
        {
            offsetX = 0;
            offsetY = 0;
            driftStart = DateTime.Now;
        }

        internal static void Pulse(GuideDirections direction, int duration)
        {
            double step = PixelsPerSecondOfPulse * duration / 1000d;
            switch (direction)
            {
                case GuideDirections.guideEast: offsetX += step; break;
                case GuideDirections.guideWest: offsetX -= step; break;
                case GuideDirections.guideNorth: offsetY += step; break;
                case GuideDirections.guideSouth: offsetY -= step; break;
            }
        }

        /// <summary>The field's offset now: the pulses so far plus the drift since the camera connected.</summary>
        internal static (double, double) Offset()
        {
            double[] drift = ReadNumbers("SIM_DRIFT", "0 0")[0];
            double seconds = (DateTime.Now - driftStart).TotalSeconds;
            return (offsetX + drift[0] * seconds, offsetY + drift[1] * seconds);
        }
    }

    public class Camera
    {
        const string Id = "Simulator.GuideCamera";
        DateTime exposureEnd = DateTime.MaxValue;
        bool connected;

        public Camera(string driverId)
        {
            if (driverId != Id)
            {
                throw new ArgumentException("No camera driver " + driverId);
            }
        }

        /// <summary>
        /// Returns this simulator's id whatever is passed and shows no dialog, unlike the ASCOM
        /// Choose, which opens the Chooser so the user can pick a driver.
        /// </summary>
        public static string Choose(string driverId) => Id;

        public string Name => "Simulated guide camera";
        public int CameraXSize => 1280;
        public int CameraYSize => 960;
        public double PixelSizeX => 3.75;
        public double PixelSizeY => 3.75;
        public short GainMin => 0;
        public short GainMax => 100;
        public short Gain { get; set; }

        public bool Connected
        {
            get => connected;
            set
            {
                if (value && !connected)
                {
                    Sky.Start();
                }
                connected = value;
            }
        }

        public void StartExposure(double duration, bool light) => exposureEnd = DateTime.Now.AddSeconds(duration);

        public bool ImageReady => DateTime.Now >= exposureEnd;

        /// <summary>
        /// Does nothing in this stub, unlike ASCOM, which ends the exposure; ImageReady here still
        /// turns true at the time StartExposure set.
        /// </summary>
        public void StopExposure() { }

        public void PulseGuide(GuideDirections direction, int duration) => Sky.Pulse(direction, duration);

        /// <summary>The frame, indexed [x, y]: a flat background and each star as a small Gaussian at its moved position.</summary>
        public object ImageArray
        {
            get
            {
                const int background = 1000, reach = 8;
                const double sigma = 2.0;
                int[,] image = new int[CameraXSize, CameraYSize];
                for (int x = 0; x < CameraXSize; x++)
                {
                    for (int y = 0; y < CameraYSize; y++)
                    {
                        image[x, y] = background;
                    }
                }
                var (dx, dy) = Sky.Offset();
                foreach (double[] star in Sky.Stars)
                {
                    double sx = star[0] + dx, sy = star[1] + dy;
                    for (int x = (int)sx - reach; x <= (int)sx + reach; x++)
                    {
                        for (int y = (int)sy - reach; y <= (int)sy + reach; y++)
                        {
                            if (x >= 0 && y >= 0 && x < CameraXSize && y < CameraYSize)
                            {
                                // Pixel (x, y) spans x to x + 1: its centre is half a pixel in.
                                double r2 = (x + 0.5 - sx) * (x + 0.5 - sx) + (y + 0.5 - sy) * (y + 0.5 - sy);
                                image[x, y] += (int)(star[2] * Math.Exp(-r2 / (2 * sigma * sigma)));
                            }
                        }
                    }
                }
                return image;
            }
        }
    }

    public class Telescope
    {
        const string Id = "Simulator.Mount";
        double? targetRightAscension, targetDeclination;

        public Telescope(string driverId)
        {
            if (driverId != Id)
            {
                throw new ArgumentException("No mount driver " + driverId);
            }
            string[] start = Sky.MountStart;
            RightAscension = double.Parse(start[0], CultureInfo.InvariantCulture);
            Declination = double.Parse(start[1], CultureInfo.InvariantCulture);
            SideOfPier = start.Length > 2 && start[2] == "West" ? PierSide.pierWest : PierSide.pierEast;
        }

        public static string Choose(string driverId) => Id;

        public string Name => "Simulated mount";
        public bool Connected { get; set; }
        public bool CanPulseGuide => true;
        public bool CanSync => true;
        public bool CanSlew => true;
        public double RightAscension { get; private set; }
        public double Declination { get; private set; }
        public PierSide SideOfPier { get; }

        public double TargetRightAscension
        {
            get => targetRightAscension ?? throw new InvalidOperationException("Target not set");
            set => targetRightAscension = value;
        }

        public double TargetDeclination
        {
            get => targetDeclination ?? throw new InvalidOperationException("Target not set");
            set => targetDeclination = value;
        }

        /// <summary>
        /// The sky takes the whole shift of the pulse at once and the call returns at once, whereas
        /// a real mount moves over the pulse's duration.
        /// </summary>
        public void PulseGuide(GuideDirections direction, int duration) => Sky.Pulse(direction, duration);

        public void SyncToCoordinates(double rightAscension, double declination)
        {
            RightAscension = rightAscension;
            Declination = declination;
        }

        public void SlewToTarget()
        {
            RightAscension = TargetRightAscension;
            Declination = TargetDeclination;
        }
    }

    public class Focuser
    {
        const string Id = "Simulator.Focuser";

        public Focuser(string driverId)
        {
            if (driverId != Id)
            {
                throw new ArgumentException("No focuser driver " + driverId);
            }
        }

        public static string Choose(string driverId) => Id;

        public bool Connected { get; set; }
        public bool Absolute => true;
        public int Position { get; private set; } = 5000;
        public bool IsMoving => false;

        /// <summary>
        /// The focuser arrives at once and IsMoving stays false, unlike an ASCOM focuser, which
        /// reports IsMoving until the move ends.
        /// </summary>
        public void Move(int position) => Position = position;
    }
}
