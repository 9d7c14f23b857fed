/*
 * Maps integer ids to font textures; Add overwrites an existing id and Map throws
 * KeyNotFoundException for an unknown one.
 */
using Base;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Fontagoo;

namespace QuameRio
{
	public class FontCacheReadTextureMap
	{
		private readonly Dictionary<int, FontTexture> _map = new Dictionary<int, FontTexture> ();

		public void Add (int id, FontTexture ft)
		{
			_map [id] = ft;
		}

		public FontTexture Map (int id)
		{
			return _map [id];
		}
	}
}
