using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Windows.Media.Imaging;
using MiniDTFRip.Services;

namespace MiniDTFRip.Jobs;

/// <summary>
/// Keeps each job in a folder of its own under the per-user folder that holds ink-levels.json:
/// the original artwork as PNG and the job as JSON.
/// </summary>
public static class JobStore
{
    public static string Root =>
        Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "TelsaTro-Mini",
            "jobs");

    private static string JobFile(string folder) => Path.Combine(folder, "job.json");

    private static string ArtworkFile(string folder) => Path.Combine(folder, "artwork.png");

    public static void Save(PrintJob job, BitmapSource artwork)
    {
        Directory.CreateDirectory(job.Folder);
        var encoder = new PngBitmapEncoder();
        encoder.Frames.Add(BitmapFrame.Create(artwork));
        using (FileStream stream = File.Create(ArtworkFile(job.Folder)))
        {
            encoder.Save(stream);
        }

        File.WriteAllText(JobFile(job.Folder), JsonSerializer.Serialize(job));
    }

    /// <summary>
    /// Every saved job, newest first. A folder without a readable job file is left out.
    /// </summary>
    public static List<PrintJob> LoadAll()
    {
        var jobs = new List<PrintJob>();
        if (!Directory.Exists(Root))
        {
            return jobs;
        }

        foreach (string folder in Directory.GetDirectories(Root))
        {
            try
            {
                PrintJob? job = JsonSerializer.Deserialize<PrintJob>(File.ReadAllText(JobFile(folder)));
                if (job != null)
                {
                    job.Folder = folder;
                    jobs.Add(job);
                }
            }
            catch (Exception exception) when (exception is IOException or JsonException)
            {
            }
        }

        return jobs.OrderByDescending(job => job.CreatedAt).ToList();
    }

    public static BitmapSource LoadArtwork(PrintJob job) => ImageLoader.LoadFile(ArtworkFile(job.Folder));

    public static void Delete(PrintJob job) => Directory.Delete(job.Folder, true);
}
