/*
 * Saves, restores and re-links the settings of the MasterAudio component. It uses a shared writer
 * singleton, a shared reader singleton and a reference remapper, and it also exposes static field
 * accessors that take the component as a plain object. Unity_Serialize and Unity_Deserialize walk
 * the same fields in the same order. Each applies an Align after every boolean and the same depth
 * test around every list and object reference, so the reader stays in step with the stream only
 * while both methods change together. Nested buses, playlists, ducking entries and custom events
 * receive depth plus one, which drops their own gated fields past depth 7. Unity_RemapPPtrs
 * separately replaces stored object references and descends into the same nested items.
 */
namespace DarkTonic.MasterAudio {
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.Serialization;

    public partial class MasterAudio : MonoBehaviour, IUnitySerializable
    {
        /// <summary>
        /// Emits each serialized field to SerializedStateWriter.Instance in a fixed order. Enums go
        /// out as their Int32 value, lists as an Int32 count followed by the items, and object
        /// references through WriteUnityEngineObject. This sequence is the format itself:
        /// Unity_Deserialize must consume exactly the same reads in exactly the same order.
        /// </summary>
        public override void Unity_Serialize(int depth)
        {
            // The enum is stored as its int value. The reader casts it back without any range
            // check, so whatever int is written here reloads as the same enum value.
            SerializedStateWriter.Instance.WriteInt32((int) bulkLocationMode);
            SerializedStateWriter.Instance.WriteString(groupTemplateName);
            SerializedStateWriter.Instance.WriteString(audioSourceTemplateName);

            SerializedStateWriter.Instance.WriteBoolean(showGroupCreation);
            // This padding call follows every boolean. The reader performs a matching Align after
            // the same boolean, so dropping or adding one on either side shifts the position of
            // every later field.
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteBoolean(useGroupTemplates);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteInt32((int) curDragGroupMode);
            // Lists and object references are written only when depth is 7 or less, and the reader
            // tests the same condition. For example, a call at depth 0 writes the count and the
            // items, while a call at depth 8 writes neither, and the reader at depth 8 reads
            // neither.
            if( depth <= 7 )
            {
            if( groupTemplates == null )
            {
                // A null list is written as count 0, so after a round trip it comes back as an
                // empty list rather than null.
                SerializedStateWriter.Instance.WriteInt32( 0 );
            }
            else
            {
                SerializedStateWriter.Instance.WriteInt32( groupTemplates.Count );
                for( var i = 0; i < groupTemplates.Count; i++ )
                {
                    // Every element goes through the object-reference writer, including null
                    // entries. The count written above already includes them, so the reader
                    // consumes one record per slot.
                    SerializedStateWriter.Instance.WriteUnityEngineObject( (object)groupTemplates[i]);
                }
            }

            }

            if( depth <= 7 )
            {
            if( audioSourceTemplates == null )
            {
                SerializedStateWriter.Instance.WriteInt32( 0 );
            }
            else
            {
                SerializedStateWriter.Instance.WriteInt32( audioSourceTemplates.Count );
                for( var i = 0; i < audioSourceTemplates.Count; i++ )
                {
                    SerializedStateWriter.Instance.WriteUnityEngineObject( (object)audioSourceTemplates[i]);
                }
            }

            }

            // The two mute flags are consecutive booleans, each followed by its own Align. The
            // reader expects them in this order.
            SerializedStateWriter.Instance.WriteBoolean(mixerMuted);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteBoolean(playlistsMuted);
            SerializedStateWriter.Instance.Align();
            // Three enum ints are written in a row: mode, test language, default language.
            // SystemLanguage values are stored by their numeric value.
            SerializedStateWriter.Instance.WriteInt32((int) langMode);
            SerializedStateWriter.Instance.WriteInt32((int) testLanguage);
            SerializedStateWriter.Instance.WriteInt32((int) defaultLanguage);
            if( depth <= 7 )
            {
            if( supportedLanguages == null )
            {
                SerializedStateWriter.Instance.WriteInt32( 0 );
            }
            else
            {
                SerializedStateWriter.Instance.WriteInt32( supportedLanguages.Count );
                for( var i = 0; i < supportedLanguages.Count; i++ )
                {
                    // Each language is stored by its int value, following the same
                    // count-then-items layout as the other lists.
                    SerializedStateWriter.Instance.WriteInt32((int) supportedLanguages[i]);
                }
            }

            }

            // No Align follows a string, an int or a single anywhere in this method. Only booleans
            // are followed by an Align, and the reader mirrors that pattern exactly.
            SerializedStateWriter.Instance.WriteString(busFilter);

            SerializedStateWriter.Instance.WriteBoolean(useTextGroupFilter);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteString(textGroupFilter);

            SerializedStateWriter.Instance.WriteBoolean(resourceClipsPauseDoNotUnload);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteBoolean(resourceClipsAllLoadAsync);
            SerializedStateWriter.Instance.Align();

            if( depth <= 7 )
            {
            // This single reference is gated by the same depth rule as the lists, and the reader
            // skips its read at the same depths.
            SerializedStateWriter.Instance.WriteUnityEngineObject( (object)playlistControllerPrefab);
            }

            SerializedStateWriter.Instance.WriteBoolean(persistBetweenScenes);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteBoolean(areGroupsExpanded);
            SerializedStateWriter.Instance.Align();

            if( depth <= 7 )
            {
            SerializedStateWriter.Instance.WriteUnityEngineObject( (object)soundGroupTemplate);
            }

            if( depth <= 7 )
            {
            SerializedStateWriter.Instance.WriteUnityEngineObject( (object)soundGroupVariationTemplate);
            }

            if( depth <= 7 )
            {
            if( groupBuses == null )
            {
                SerializedStateWriter.Instance.WriteInt32( 0 );
            }
            else
            {
                SerializedStateWriter.Instance.WriteInt32( groupBuses.Count );
                // A null bus is replaced by a freshly constructed GroupBus, so the count written
                // above still matches the number of records. The reader therefore gets a default
                // bus where null was. Each child is written at depth + 1, so from a call at depth
                // 7 the children run at 8 and leave out their own gated fields.
                for( var i = 0; i < groupBuses.Count; i++ )
                {
                    (groupBuses[i] != null ? groupBuses[i] : new GroupBus() ).Unity_Serialize(depth + 1);
                }
            }

            }

            // The run of display and grouping flags below is all booleans, each padded with Align
            // in the same order the reader restores them.
            SerializedStateWriter.Instance.WriteBoolean(busesShownInNarrow);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteBoolean(groupByBus);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteBoolean(showGizmos);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteBoolean(showAdvancedSettings);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteBoolean(showLocalization);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteBoolean(playListExpanded);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteBoolean(playlistsExpanded);
            SerializedStateWriter.Instance.Align();
            // Blend settings are written as three pairs, each an int type followed by a single
            // value. The reader restores them with the same pairing and order.
            SerializedStateWriter.Instance.WriteInt32((int) musicSpatialBlendType);
            SerializedStateWriter.Instance.WriteSingle(musicSpatialBlend);
            SerializedStateWriter.Instance.WriteInt32((int) mixerSpatialBlendType);
            SerializedStateWriter.Instance.WriteSingle(mixerSpatialBlend);
            SerializedStateWriter.Instance.WriteInt32((int) newGroupSpatialType);
            SerializedStateWriter.Instance.WriteSingle(newGroupSpatialBlend);
            if( depth <= 7 )
            {
            if( musicPlaylists == null )
            {
                SerializedStateWriter.Instance.WriteInt32( 0 );
            }
            else
            {
                SerializedStateWriter.Instance.WriteInt32( musicPlaylists.Count );
                // Null playlists are written as a new Playlist, so the stream never holds fewer
                // records than the count announces.
                for( var i = 0; i < musicPlaylists.Count; i++ )
                {
                    (musicPlaylists[i] != null ? musicPlaylists[i] : new MasterAudio.Playlist() ).Unity_Serialize(depth + 1);
                }
            }

            }

            // The volume is written as a raw single with no clamping here, so whatever the field
            // holds is reloaded unchanged.
            SerializedStateWriter.Instance.WriteSingle(_masterAudioVolume);

            SerializedStateWriter.Instance.WriteBoolean(ignoreTimeScale);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteBoolean(useGaplessPlaylists);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteBoolean(saveRuntimeChanges);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteBoolean(prioritizeOnDistance);
            SerializedStateWriter.Instance.Align();
            // This int comes straight after the aligned boolean before it, with no padding of its
            // own. The reader reads it at the same position.
            SerializedStateWriter.Instance.WriteInt32(rePrioritizeEverySecIndex);

            SerializedStateWriter.Instance.WriteBoolean(visualAdvancedExpanded);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteBoolean(logAdvancedExpanded);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteBoolean(showFadingSettings);
            SerializedStateWriter.Instance.Align();

            // The four stop-on-zero-volume flags are consecutive booleans, each aligned
            // separately. Reordering them here without doing the same in the reader would swap
            // their values on load.
            SerializedStateWriter.Instance.WriteBoolean(stopZeroVolumeVariations);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteBoolean(stopZeroVolumeGroups);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteBoolean(stopZeroVolumeBuses);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteBoolean(stopZeroVolumePlaylists);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteBoolean(resourceAdvancedExpanded);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteBoolean(useClipAgePriority);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteBoolean(LogSounds);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteBoolean(logCustomEvents);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteBoolean(disableLogging);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteBoolean(showMusicDucking);
            SerializedStateWriter.Instance.Align();

            SerializedStateWriter.Instance.WriteBoolean(enableMusicDucking);
            SerializedStateWriter.Instance.Align();
            if( depth <= 7 )
            {
            if( musicDuckingSounds == null )
            {
                SerializedStateWriter.Instance.WriteInt32( 0 );
            }
            else
            {
                SerializedStateWriter.Instance.WriteInt32( musicDuckingSounds.Count );
                // Null ducking entries are written as a new DuckGroupInfo, which keeps the record
                // count consistent for the reader.
                for( var i = 0; i < musicDuckingSounds.Count; i++ )
                {
                    (musicDuckingSounds[i] != null ? musicDuckingSounds[i] : new DuckGroupInfo() ).Unity_Serialize(depth + 1);
                }
            }

            }

            // These four singles carry no padding and are assigned by the reader in the same
            // order. Exchanging two of them in one method only would silently exchange their
            // values on load.
            SerializedStateWriter.Instance.WriteSingle(defaultRiseVolStart);
            SerializedStateWriter.Instance.WriteSingle(duckedVolumeMultiplier);
            SerializedStateWriter.Instance.WriteSingle(crossFadeTime);
            SerializedStateWriter.Instance.WriteSingle(_masterPlaylistVolume);

            SerializedStateWriter.Instance.WriteBoolean(showGroupSelect);
            SerializedStateWriter.Instance.Align();

            // newEventName is written directly as a string, with no padding between it and the
            // boolean that follows.
            SerializedStateWriter.Instance.WriteString(newEventName);

            SerializedStateWriter.Instance.WriteBoolean(showCustomEvents);
            SerializedStateWriter.Instance.Align();
            if( depth <= 7 )
            {
            if( customEvents == null )
            {
                SerializedStateWriter.Instance.WriteInt32( 0 );
            }
            else
            {
                SerializedStateWriter.Instance.WriteInt32( customEvents.Count );
                // Null custom events are written as a CustomEvent built with a null
                // IUnitySerializable argument, the same construction the reader uses for every
                // record.
                for( var i = 0; i < customEvents.Count; i++ )
                {
                    (customEvents[i] != null ? customEvents[i] : new CustomEvent((IUnitySerializable) null) ).Unity_Serialize(depth + 1);
                }
            }

            }

            // frames is a plain Int32. Together with the final boolean and its Align, it closes
            // the layout.
            SerializedStateWriter.Instance.WriteInt32(frames);

            SerializedStateWriter.Instance.WriteBoolean(showUnityMixerGroupAssignment);
            SerializedStateWriter.Instance.Align();

        }

        /// <summary>
        /// Rebuilds the fields from SerializedStateReader.Instance in the order Unity_Serialize
        /// wrote them. Lists present at this depth are replaced by new ones, so earlier contents
        /// are discarded. Enum values are restored by casting the stored ints.
        /// </summary>
        public override void Unity_Deserialize(int depth)
        {
            bulkLocationMode = (AudioLocation) SerializedStateReader.Instance.ReadInt32();
            groupTemplateName = SerializedStateReader.Instance.ReadString() as string;
            audioSourceTemplateName = SerializedStateReader.Instance.ReadString() as string;

            showGroupCreation = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            useGroupTemplates = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            curDragGroupMode = (DragGroupMode) SerializedStateReader.Instance.ReadInt32();
            if( depth <= 7 )
            {
            // The stored count becomes the list's initial capacity, and the loop runs up to
            // Capacity, so it reads exactly that many items. A count of 3 gives Capacity 3 and
            // three reads. A negative count makes the List constructor throw
            // ArgumentOutOfRangeException.
            this.groupTemplates = new List<UnityEngine.GameObject>( SerializedStateReader.Instance.ReadInt32() );
            for( var i = 0; i < groupTemplates.Capacity; i++ )
            {
                // A stored object that is not a GameObject becomes null through the as cast, but
                // it still fills a slot, which keeps the item count and stream position right.
                groupTemplates.Add( SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.GameObject );
            }

            }

            if( depth <= 7 )
            {
            // This list follows the same capacity-driven read as the one above, so the count read
            // here controls how many object records are consumed.
            this.audioSourceTemplates = new List<UnityEngine.GameObject>( SerializedStateReader.Instance.ReadInt32() );
            for( var i = 0; i < audioSourceTemplates.Capacity; i++ )
            {
                audioSourceTemplates.Add( SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.GameObject );
            }

            }

            mixerMuted = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            playlistsMuted = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            langMode = (LanguageMode) SerializedStateReader.Instance.ReadInt32();
            testLanguage = (SystemLanguage) SerializedStateReader.Instance.ReadInt32();
            // The default language is read before the supported-language list, matching the
            // writer's order.
            defaultLanguage = (SystemLanguage) SerializedStateReader.Instance.ReadInt32();
            if( depth <= 7 )
            {
            this.supportedLanguages = new List<UnityEngine.SystemLanguage>( SerializedStateReader.Instance.ReadInt32() );
            for( var i = 0; i < supportedLanguages.Capacity; i++ )
            {
                // Each entry is cast straight from int, so values outside the named SystemLanguage
                // members are kept as they are.
                supportedLanguages.Add((SystemLanguage) SerializedStateReader.Instance.ReadInt32() );
            }

            }

            busFilter = SerializedStateReader.Instance.ReadString() as string;

            useTextGroupFilter = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            textGroupFilter = SerializedStateReader.Instance.ReadString() as string;

            resourceClipsPauseDoNotUnload = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            resourceClipsAllLoadAsync = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            if( depth <= 7 )
            {
            // The as cast leaves the field null if the stored object is not a Transform.
            playlistControllerPrefab = SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.Transform;
            }

            persistBetweenScenes = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            areGroupsExpanded = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            if( depth <= 7 )
            {
            soundGroupTemplate = SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.Transform;
            }

            if( depth <= 7 )
            {
            soundGroupVariationTemplate = SerializedStateReader.Instance.ReadUnityEngineObject() as UnityEngine.Transform;
            }

            if( depth <= 7 )
            {
            // Every bus record is read into a newly constructed GroupBus, so the resulting list
            // never contains null entries, even where the writer replaced nulls with placeholders.
            this.groupBuses = new List<GroupBus>( SerializedStateReader.Instance.ReadInt32() );
            for( var i = 0; i < groupBuses.Capacity; i++ )
            {
                GroupBus instance = new GroupBus();
                // The child reads at depth + 1, mirroring the writer, so both sides agree on
                // whether the child's own gated fields are present.
                instance.Unity_Deserialize(depth + 1);
                groupBuses.Add(instance);
            }

            }

            busesShownInNarrow = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            groupByBus = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            showGizmos = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            showAdvancedSettings = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            showLocalization = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            playListExpanded = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            playlistsExpanded = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();
            musicSpatialBlendType = (AllMusicSpatialBlendType) SerializedStateReader.Instance.ReadInt32();
            musicSpatialBlend = SerializedStateReader.Instance.ReadSingle();
            mixerSpatialBlendType = (AllMixerSpatialBlendType) SerializedStateReader.Instance.ReadInt32();
            mixerSpatialBlend = SerializedStateReader.Instance.ReadSingle();
            newGroupSpatialType = (ItemSpatialBlendType) SerializedStateReader.Instance.ReadInt32();
            newGroupSpatialBlend = SerializedStateReader.Instance.ReadSingle();
            if( depth <= 7 )
            {
            this.musicPlaylists = new List<MasterAudio.Playlist>( SerializedStateReader.Instance.ReadInt32() );
            for( var i = 0; i < musicPlaylists.Capacity; i++ )
            {
                // Each playlist is constructed first and then filled by its own Unity_Deserialize
                // at depth + 1.
                MasterAudio.Playlist instance = new MasterAudio.Playlist();
                instance.Unity_Deserialize(depth + 1);
                musicPlaylists.Add(instance);
            }

            }

            _masterAudioVolume = SerializedStateReader.Instance.ReadSingle();

            ignoreTimeScale = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            useGaplessPlaylists = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            saveRuntimeChanges = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            prioritizeOnDistance = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();
            // This value is read as a plain int with no bounds check, so any stored value is
            // accepted.
            rePrioritizeEverySecIndex = SerializedStateReader.Instance.ReadInt32();

            visualAdvancedExpanded = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            logAdvancedExpanded = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            showFadingSettings = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            stopZeroVolumeVariations = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            stopZeroVolumeGroups = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            stopZeroVolumeBuses = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            stopZeroVolumePlaylists = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            resourceAdvancedExpanded = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            useClipAgePriority = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            LogSounds = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            logCustomEvents = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            disableLogging = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            showMusicDucking = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            enableMusicDucking = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();
            if( depth <= 7 )
            {
            this.musicDuckingSounds = new List<DuckGroupInfo>( SerializedStateReader.Instance.ReadInt32() );
            for( var i = 0; i < musicDuckingSounds.Capacity; i++ )
            {
                // Ducking entries are rebuilt the same way as buses and playlists: construct,
                // deserialize at depth + 1, then add.
                DuckGroupInfo instance = new DuckGroupInfo();
                instance.Unity_Deserialize(depth + 1);
                musicDuckingSounds.Add(instance);
            }

            }

            defaultRiseVolStart = SerializedStateReader.Instance.ReadSingle();
            duckedVolumeMultiplier = SerializedStateReader.Instance.ReadSingle();
            crossFadeTime = SerializedStateReader.Instance.ReadSingle();
            _masterPlaylistVolume = SerializedStateReader.Instance.ReadSingle();

            showGroupSelect = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

            newEventName = SerializedStateReader.Instance.ReadString() as string;

            showCustomEvents = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();
            if( depth <= 7 )
            {
            this.customEvents = new List<CustomEvent>( SerializedStateReader.Instance.ReadInt32() );
            for( var i = 0; i < customEvents.Capacity; i++ )
            {
                // The CustomEvent is built with a null IUnitySerializable argument, matching the
                // placeholder the writer uses for null events.
                CustomEvent instance = new CustomEvent((IUnitySerializable) null);
                instance.Unity_Deserialize(depth + 1);
                customEvents.Add(instance);
            }

            }

            // These are the last reads: frames, then the trailing boolean and its Align, which
            // consume the end of the writer's layout.
            frames = SerializedStateReader.Instance.ReadInt32();

            showUnityMixerGroupAssignment = SerializedStateReader.Instance.ReadBoolean();
            SerializedStateReader.Instance.Align();

        }

        /// <summary>
        /// Replaces each stored object reference with the instance PPtrRemapper.Instance returns
        /// for it. It also recurses into nested buses, playlists, ducking entries and custom events
        /// at depth + 1. Plain values are not touched.
        /// </summary>
        public override void Unity_RemapPPtrs(int depth)
        {
            // List remapping uses the same depth 7 limit as serialization, so a list that
            // serialization leaves out at this depth is also left untouched here.
            if( depth <= 7 )
            {
            if( groupTemplates != null )
            {
                for( var i = 0; i < groupTemplates.Count; i++ )
                {
                    // Each element is passed to the remapper, null or not, and overwritten with
                    // the result. A result that is not a GameObject is stored as null by the as
                    // cast.
                    groupTemplates[i] = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance( groupTemplates[i] ) as UnityEngine.GameObject;
                }
            }

            }

            if( depth <= 7 )
            {
            if( audioSourceTemplates != null )
            {
                for( var i = 0; i < audioSourceTemplates.Count; i++ )
                {
                    audioSourceTemplates[i] = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance( audioSourceTemplates[i] ) as UnityEngine.GameObject;
                }
            }

            }

            // The cast to object compares the raw reference and bypasses the overloaded equality
            // of UnityEngine.Object. A reference to a destroyed object is therefore still
            // remapped, while a true null is skipped. Unlike the lists, these three single
            // references are remapped at any depth.
            if( (object)playlistControllerPrefab != null )
            {
            playlistControllerPrefab = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance( playlistControllerPrefab ) as UnityEngine.Transform;
            }

            if( (object)soundGroupTemplate != null )
            {
            soundGroupTemplate = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance( soundGroupTemplate ) as UnityEngine.Transform;
            }

            if( (object)soundGroupVariationTemplate != null )
            {
            soundGroupVariationTemplate = PPtrRemapper.Instance.GetNewInstanceToReplaceOldInstance( soundGroupVariationTemplate ) as UnityEngine.Transform;
            }

            if( depth <= 7 )
            {
            if( groupBuses != null )
            {
                for( var i = 0; i < groupBuses.Count; i++ )
                {
                    // Null buses are skipped here rather than replaced, so any nulls in the list
                    // stay in place.
                    GroupBus instance = groupBuses[i];
                    if (instance != null)
                    {
                        instance.Unity_RemapPPtrs(depth + 1);
                    }
                }
            }

            }

            if( depth <= 7 )
            {
            if( musicPlaylists != null )
            {
                for( var i = 0; i < musicPlaylists.Count; i++ )
                {
                    MasterAudio.Playlist instance = musicPlaylists[i];
                    if (instance != null)
                    {
                        instance.Unity_RemapPPtrs(depth + 1);
                    }
                }
            }

            }

            if( depth <= 7 )
            {
            if( musicDuckingSounds != null )
            {
                for( var i = 0; i < musicDuckingSounds.Count; i++ )
                {
                    DuckGroupInfo instance = musicDuckingSounds[i];
                    if (instance != null)
                    {
                        instance.Unity_RemapPPtrs(depth + 1);
                    }
                }
            }

            }

            // Custom events are remapped last, in the same null-skipping, depth-gated pattern as
            // the other nested lists.
            if( depth <= 7 )
            {
            if( customEvents != null )
            {
                for( var i = 0; i < customEvents.Count; i++ )
                {
                    CustomEvent instance = customEvents[i];
                    if (instance != null)
                    {
                        instance.Unity_RemapPPtrs(depth + 1);
                    }
                }
            }

            }

        }
        /// <summary>
        /// Passes the pointer straight to the base constructor and assigns no fields itself.
        /// </summary>
        protected internal MasterAudio(UIntPtr dummy) : base(dummy)
        {
        }
        /// <summary>
        /// The static accessors take the component as an untyped object and cast it. Any other type
        /// throws InvalidCastException, and a null instance throws NullReferenceException on field
        /// access.
        /// </summary>
        public static bool GetShowGroupCreation(object instance)
        {
            return ((MasterAudio) instance).showGroupCreation;
        }
        /// <summary>
        /// The setters write the field directly, with no other action in this code.
        /// </summary>
        public static void SetShowGroupCreation(object instance, bool value)
        {
            ((MasterAudio) instance).showGroupCreation = value;
        }
        public static bool GetUseGroupTemplates(object instance)
        {
            return ((MasterAudio) instance).useGroupTemplates;
        }
        public static void SetUseGroupTemplates(object instance, bool value)
        {
            ((MasterAudio) instance).useGroupTemplates = value;
        }
        /// <summary>
        /// mixerMuted is also part of the serialized layout, so a value set through this pair is
        /// included in the next Unity_Serialize call.
        /// </summary>
        public static bool GetMixerMuted(object instance)
        {
            return ((MasterAudio) instance).mixerMuted;
        }
        public static void SetMixerMuted(object instance, bool value)
        {
            ((MasterAudio) instance).mixerMuted = value;
        }
        public static bool GetPlaylistsMuted(object instance)
        {
            return ((MasterAudio) instance).playlistsMuted;
        }
        public static void SetPlaylistsMuted(object instance, bool value)
        {
            ((MasterAudio) instance).playlistsMuted = value;
        }
        public static bool GetUseTextGroupFilter(object instance)
        {
            return ((MasterAudio) instance).useTextGroupFilter;
        }
        public static void SetUseTextGroupFilter(object instance, bool value)
        {
            ((MasterAudio) instance).useTextGroupFilter = value;
        }
        /// <summary>
        /// This flag follows the same cast-and-read pattern as the other boolean getters.
        /// </summary>
        public static bool GetResourceClipsPauseDoNotUnload(object instance)
        {
            return ((MasterAudio) instance).resourceClipsPauseDoNotUnload;
        }
        public static void SetResourceClipsPauseDoNotUnload(object instance, bool value)
        {
            ((MasterAudio) instance).resourceClipsPauseDoNotUnload = value;
        }
        public static bool GetResourceClipsAllLoadAsync(object instance)
        {
            return ((MasterAudio) instance).resourceClipsAllLoadAsync;
        }
        public static void SetResourceClipsAllLoadAsync(object instance, bool value)
        {
            ((MasterAudio) instance).resourceClipsAllLoadAsync = value;
        }
        /// <summary>
        /// Object references cross as long handles: the getter turns the Transform into a handle
        /// through WinRTBridge.GCHandledObjects rather than returning the object.
        /// </summary>
        public static long GetPlaylistControllerPrefabHandle(object instance)
        {
            return WinRTBridge.GCHandledObjects.ObjectToGCHandle(((MasterAudio) instance).playlistControllerPrefab);
        }
        /// <summary>
        /// The handle is converted back and cast with (Transform). A handle to a non-Transform
        /// object therefore throws InvalidCastException, rather than storing null as the
        /// deserializer's as cast would.
        /// </summary>
        public static void SetPlaylistControllerPrefabHandle(object instance, long value)
        {
            ((MasterAudio) instance).playlistControllerPrefab = (Transform) WinRTBridge.GCHandledObjects.GCHandleToObject(value);
        }
        /// <summary>
        /// This flag is one of the booleans written by Unity_Serialize, so changes made through
        /// this pair take part in the next save.
        /// </summary>
        public static bool GetPersistBetweenScenes(object instance)
        {
            return ((MasterAudio) instance).persistBetweenScenes;
        }
        public static void SetPersistBetweenScenes(object instance, bool value)
        {
            ((MasterAudio) instance).persistBetweenScenes = value;
        }
    }
}
