using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.Json.Serialization;

namespace MiniDTFRip.Jobs;

/// <summary>
/// A job of the history: the artwork's name and the layout that brings it back. Progress and
/// StatusText notify, so the job list shows a running print live.
/// </summary>
public class PrintJob : INotifyPropertyChanged
{
    private int _progress;
    private string _statusText = string.Empty;

    public event PropertyChangedEventHandler? PropertyChanged;

    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// The job's folder, taken from where the job was read rather than stored in it.
    /// </summary>
    [JsonIgnore]
    public string Folder { get; set; } = string.Empty;

    public DateTime CreatedAt { get; set; }
    public string? MediaFormat { get; set; }
    public string RollLength { get; set; } = string.Empty;
    public bool Mirror { get; set; }
    public double PixelsPerCm { get; set; }
    public List<PreviewArtworkSnapshot> Artworks { get; set; } = new();

    public int Progress
    {
        get => _progress;
        set
        {
            _progress = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Progress)));
        }
    }

    public string StatusText
    {
        get => _statusText;
        set
        {
            _statusText = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(StatusText)));
        }
    }

    public override string ToString() => $"{CreatedAt:g}  {Name}";
}
