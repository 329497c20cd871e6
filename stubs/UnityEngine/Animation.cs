// Stand-in for the Unity 4 engine (UnityEngine): Animation - keeps what plays (a clip plays until Stop or another
// Play, since clips are missing art) and answers IsPlaying; animation events come from the host via SendMessage.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Animation : Behaviour
    {
        [NonSerialized] readonly List<string> playing = new List<string>();
        [NonSerialized] readonly Dictionary<string, AnimationClip> clips = new Dictionary<string, AnimationClip>();

        public WrapMode wrapMode { get; set; }

        public bool Play() { return Play(""); }   // the default clip

        public bool Play(string animation)
        {
            playing.Clear();
            playing.Add(animation);
            return true;
        }

        public AnimationState PlayQueued(string animation) { return PlayQueued(animation, QueueMode.CompleteOthers); }

        public AnimationState PlayQueued(string animation, QueueMode queue)
        {
            if (queue == QueueMode.PlayNow) playing.Clear();
            playing.Add(animation);
            return new AnimationState();
        }

        public void Stop() { playing.Clear(); }
        public void Stop(string name) { playing.RemoveAll(n => n == name); }
        public void Rewind() { }
        public bool IsPlaying(string name) { return playing.Contains(name); }
        public void AddClip(AnimationClip clip, string newName) { clips[newName] = clip; }
    }

    public sealed class AnimationState
    {
        internal AnimationState() { }
    }

    public sealed class AnimationClip : Object { }
}
