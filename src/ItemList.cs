/*
 * Wraps one list of pages, layers or tracks, or a text, chosen by which constructor runs; the
 * other three fields stay null.
 */
using System.Collections.Generic;

public sealed class ItemList : AuthorityBase
{
	private IList<PageRecord> pages;
	private IList<LayerRecord> layers;
	private IList<TrackRecord> tracks;
	private string text;

	public ItemList(IList<PageRecord> pages)
	{
		this.pages = pages;
	}

	public ItemList(IList<LayerRecord> layers)
	{
		this.layers = layers;
	}

	public ItemList(IList<TrackRecord> tracks)
	{
		this.tracks = tracks;
	}

	public ItemList(string text)
	{
		this.text = text;
	}

	/// <summary>
	/// Returns null unless built with a page list; GetLayers likewise needs a layer list.
	/// </summary>
	public IList<PageRecord> GetPages()
	{
		return pages;
	}

	public IList<LayerRecord> GetLayers()
	{
		return layers;
	}
}
