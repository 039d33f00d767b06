/*
 * Exposes the images embedded in this assembly's resources as typed static properties, each
 * fetched by a fixed string key through one shared ResourceManager. The manager is built on first
 * use for the resource base name BillSystem.Properties.Resources in this assembly, then cached and
 * reused by every property. Every getter passes the shared culture held by Culture, so changing it
 * changes which localized copy every later read returns. A key missing from the resource set
 * yields null, and an entry stored as some other type makes the cast throw InvalidCastException at
 * that read.
 */
namespace BillSystem.Properties
{
    /// <summary>
    /// All members are static, so nothing here needs an instance; every lookup goes through the
    /// shared ResourceManager and culture fields below.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    internal class Resources
    {

        /// <summary>
        /// Cached manager, null until the first read of ResourceManager. After that every image
        /// property shares it, so its loaded resource sets are kept and reused instead of being
        /// rebuilt on each property read.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Culture passed to every lookup. While it stays null, ResourceManager falls back to the
        /// current thread's UI culture, so the images follow the UI language until Culture is set
        /// explicitly.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// No member here creates an instance, since every member is static and callers reach
        /// everything through the class name.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        /// <summary>
        /// Builds the manager lazily: the first read creates it and later reads return the cached
        /// one. If two threads make the first read together, each may create a manager; whichever
        /// assignment lands last is kept, and both read the same embedded data.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must equal the root name of the embedded .resources data; if
                    // it does not, the first GetObject call from any getter throws
                    // MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BillSystem.Properties.Resources", typeof(Resources).Assembly);
                    // Built in a local first, so the field only ever holds a fully constructed
                    // manager.
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Shared by the whole class: a value set here applies to every image property read
        /// afterwards, and setting null restores the fallback to the current UI culture.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        /// <summary>
        /// Named with an underscore because lock is a C# keyword; the key passed to the lookup
        /// stays plain "lock". Nothing here caches the Bitmap, so each read goes through the
        /// ResourceManager again.
        /// </summary>
        internal static global::System.Drawing.Bitmap _lock
        {
            get
            {
                // With a culture, GetObject searches that culture, then its parent cultures, then
                // the neutral resources, so a missing localized copy falls back to the neutral
                // image instead of failing.
                object obj = ResourceManager.GetObject("lock", resourceCulture);
                // Casting null gives null, so a key absent from the resource set returns null
                // here; a non-Bitmap entry throws InvalidCastException instead.
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Same keyword rule as _lock: private is reserved, so the property gets an underscore
        /// while the resource key stays "private".
        /// </summary>
        internal static global::System.Drawing.Bitmap _private
        {
            get
            {
                object obj = ResourceManager.GetObject("private", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Property name and key match exactly here; renaming the resource entry means changing
        /// this string too, otherwise the getter quietly returns null.
        /// </summary>
        internal static global::System.Drawing.Bitmap add
        {
            get
            {
                object obj = ResourceManager.GetObject("add", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap applications
        {
            get
            {
                object obj = ResourceManager.GetObject("applications", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Names that already contain an underscore, such as audio_file, match their keys one to
        /// one, so the key carries the underscore as well.
        /// </summary>
        internal static global::System.Drawing.Bitmap audio_file
        {
            get
            {
                object obj = ResourceManager.GetObject("audio_file", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Distinct from back__2_: the two read separate entries, "back" and "back (2)".
        /// </summary>
        internal static global::System.Drawing.Bitmap back
        {
            get
            {
                object obj = ResourceManager.GetObject("back", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The key "back (2)" contains a space and parentheses, which cannot appear in an
        /// identifier, so each becomes an underscore: "back", space, "(", "2", ")" turns into
        /// back__2_. Code uses this property name while the resource entry keeps its original key.
        /// </summary>
        internal static global::System.Drawing.Bitmap back__2_
        {
            get
            {
                object obj = ResourceManager.GetObject("back (2)", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Returns null rather than throwing if "button_cancel" is missing from the resource set,
        /// so code that assigns it should expect a possible null image.
        /// </summary>
        internal static global::System.Drawing.Bitmap button_cancel
        {
            get
            {
                object obj = ResourceManager.GetObject("button_cancel", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// If the entry were stored as some other resource type, the cast in this getter throws
        /// InvalidCastException at the first read, not when the application starts.
        /// </summary>
        internal static global::System.Drawing.Bitmap button_ok
        {
            get
            {
                object obj = ResourceManager.GetObject("button_ok", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// cd, cdimage and cdr are three separate keys; lookups match whole names, so "cd" never
        /// returns the "cdimage" or "cdr" entry.
        /// </summary>
        internal static global::System.Drawing.Bitmap cd
        {
            get
            {
                object obj = ResourceManager.GetObject("cd", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap cdimage
        {
            get
            {
                object obj = ResourceManager.GetObject("cdimage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap cdr
        {
            get
            {
                object obj = ResourceManager.GetObject("cdr", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads resourceCulture at call time, so a Culture change made between two reads of clock
        /// can return two different localized images.
        /// </summary>
        internal static global::System.Drawing.Bitmap clock
        {
            get
            {
                object obj = ResourceManager.GetObject("clock", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Like every getter here, the first read of computer also creates the shared manager if no
        /// other property has been read yet.
        /// </summary>
        internal static global::System.Drawing.Bitmap computer
        {
            get
            {
                object obj = ResourceManager.GetObject("computer", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap configuration_settings
        {
            get
            {
                object obj = ResourceManager.GetObject("configuration_settings", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The key string is the only link to the entry; the property name itself plays no part in
        /// the lookup.
        /// </summary>
        internal static global::System.Drawing.Bitmap control_panel
        {
            get
            {
                object obj = ResourceManager.GetObject("control_panel", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap create
        {
            get
            {
                object obj = ResourceManager.GetObject("create", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Each read repeats the lookup; code that shows delete in several places can read it once
        /// and keep the returned Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap delete
        {
            get
            {
                object obj = ResourceManager.GetObject("delete", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap desktop
        {
            get
            {
                object obj = ResourceManager.GetObject("desktop", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// down and up further on read their own keys; nothing here ties the two together.
        /// </summary>
        internal static global::System.Drawing.Bitmap down
        {
            get
            {
                object obj = ResourceManager.GetObject("down", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap download
        {
            get
            {
                object obj = ResourceManager.GetObject("download", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Follows the same lookup, culture and cast rules as the getters above.
        /// </summary>
        internal static global::System.Drawing.Bitmap erase
        {
            get
            {
                object obj = ResourceManager.GetObject("erase", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap exec
        {
            get
            {
                object obj = ResourceManager.GetObject("exec", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Name and key share the same spelling, favorits, so a change to either must be mirrored
        /// in the other.
        /// </summary>
        internal static global::System.Drawing.Bitmap favorits
        {
            get
            {
                object obj = ResourceManager.GetObject("favorits", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap filefind
        {
            get
            {
                object obj = ResourceManager.GetObject("filefind", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap files
        {
            get
            {
                object obj = ResourceManager.GetObject("files", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// files, files_edit, files_text and files2 are four separate keys; a longer key is never
        /// used as a fallback for a shorter one or the reverse.
        /// </summary>
        internal static global::System.Drawing.Bitmap files_edit
        {
            get
            {
                object obj = ResourceManager.GetObject("files_edit", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap files_text
        {
            get
            {
                object obj = ResourceManager.GetObject("files_text", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The 2 belongs to both name and key here, unlike back__2_, whose key holds a space and
        /// parentheses.
        /// </summary>
        internal static global::System.Drawing.Bitmap files2
        {
            get
            {
                object obj = ResourceManager.GetObject("files2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap filesaveas
        {
            get
            {
                object obj = ResourceManager.GetObject("filesaveas", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key lookup is case-sensitive unless IgnoreCase is set on the manager, which this class
        /// never does, so "find" and "Find (2)" are unrelated entries.
        /// </summary>
        internal static global::System.Drawing.Bitmap find
        {
            get
            {
                object obj = ResourceManager.GetObject("find", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Keeps the capital F of its key "Find (2)"; the space and parentheses become underscores,
        /// giving Find__2_.
        /// </summary>
        internal static global::System.Drawing.Bitmap Find__2_
        {
            get
            {
                object obj = ResourceManager.GetObject("Find (2)", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// first and last read their own keys; neither is derived from the other.
        /// </summary>
        internal static global::System.Drawing.Bitmap first
        {
            get
            {
                object obj = ResourceManager.GetObject("first", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap floppy
        {
            get
            {
                object obj = ResourceManager.GetObject("floppy", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Each folder_ property reads its whole name as the key; the folder_ part is part of the
        /// string, not a prefix or category applied by the lookup.
        /// </summary>
        internal static global::System.Drawing.Bitmap folder_app1
        {
            get
            {
                object obj = ResourceManager.GetObject("folder_app1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap folder_app2
        {
            get
            {
                object obj = ResourceManager.GetObject("folder_app2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap folder_blue
        {
            get
            {
                object obj = ResourceManager.GetObject("folder_blue", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap folder_documents
        {
            get
            {
                object obj = ResourceManager.GetObject("folder_documents", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap folder_downloads
        {
            get
            {
                object obj = ResourceManager.GetObject("folder_downloads", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap folder_favorits
        {
            get
            {
                object obj = ResourceManager.GetObject("folder_favorits", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap folder_find
        {
            get
            {
                object obj = ResourceManager.GetObject("folder_find", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Same shared manager and culture as every other getter, so a Culture change affects all
        /// folder_ images at once.
        /// </summary>
        internal static global::System.Drawing.Bitmap folder_grape
        {
            get
            {
                object obj = ResourceManager.GetObject("folder_grape", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap folder_gray
        {
            get
            {
                object obj = ResourceManager.GetObject("folder_gray", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap folder_green
        {
            get
            {
                object obj = ResourceManager.GetObject("folder_green", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap folder_home
        {
            get
            {
                object obj = ResourceManager.GetObject("folder_home", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap folder_html
        {
            get
            {
                object obj = ResourceManager.GetObject("folder_html", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// folder_locked, lock_file and _lock read three different keys.
        /// </summary>
        internal static global::System.Drawing.Bitmap folder_locked
        {
            get
            {
                object obj = ResourceManager.GetObject("folder_locked", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap folder_movies
        {
            get
            {
                object obj = ResourceManager.GetObject("folder_movies", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap folder_red
        {
            get
            {
                object obj = ResourceManager.GetObject("folder_red", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap folder_sound
        {
            get
            {
                object obj = ResourceManager.GetObject("folder_sound", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap folder_temporary
        {
            get
            {
                object obj = ResourceManager.GetObject("folder_temporary", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Last of the folder_ group; like the rest, a missing entry returns null rather than
        /// throwing.
        /// </summary>
        internal static global::System.Drawing.Bitmap folder_yellow
        {
            get
            {
                object obj = ResourceManager.GetObject("folder_yellow", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap forward
        {
            get
            {
                object obj = ResourceManager.GetObject("forward", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "forward (2)", mapped to an identifier the same way as back__2_; forward and
        /// forward__2_ read different entries.
        /// </summary>
        internal static global::System.Drawing.Bitmap forward__2_
        {
            get
            {
                object obj = ResourceManager.GetObject("forward (2)", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap hard_disk
        {
            get
            {
                object obj = ResourceManager.GetObject("hard_disk", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The trailing 1 is part of the key itself, so only an entry named exactly "help1"
        /// matches.
        /// </summary>
        internal static global::System.Drawing.Bitmap help1
        {
            get
            {
                object obj = ResourceManager.GetObject("help1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap home1
        {
            get
            {
                object obj = ResourceManager.GetObject("home1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap last
        {
            get
            {
                object obj = ResourceManager.GetObject("last", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap load
        {
            get
            {
                object obj = ResourceManager.GetObject("load", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Only _lock needed a changed name; lock_file and lockoverlay are valid identifiers and
        /// keep their keys unchanged.
        /// </summary>
        internal static global::System.Drawing.Bitmap lock_file
        {
            get
            {
                object obj = ResourceManager.GetObject("lock_file", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap lockoverlay
        {
            get
            {
                object obj = ResourceManager.GetObject("lockoverlay", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Follows the same lookup and cast rules; a null result here means no "mail" entry exists
        /// for the current culture or the neutral resources.
        /// </summary>
        internal static global::System.Drawing.Bitmap mail
        {
            get
            {
                object obj = ResourceManager.GetObject("mail", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap modify
        {
            get
            {
                object obj = ResourceManager.GetObject("modify", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap music_cd
        {
            get
            {
                object obj = ResourceManager.GetObject("music_cd", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The network_ properties each read their full name as the key, one entry per property.
        /// </summary>
        internal static global::System.Drawing.Bitmap network
        {
            get
            {
                object obj = ResourceManager.GetObject("network", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap network_downloads
        {
            get
            {
                object obj = ResourceManager.GetObject("network_downloads", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap network_find
        {
            get
            {
                object obj = ResourceManager.GetObject("network_find", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap network_group
        {
            get
            {
                object obj = ResourceManager.GetObject("network_group", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap network_offline
        {
            get
            {
                object obj = ResourceManager.GetObject("network_offline", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap network_online
        {
            get
            {
                object obj = ResourceManager.GetObject("network_online", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap network_uploads
        {
            get
            {
                object obj = ResourceManager.GetObject("network_uploads", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "next track" contains a space, turned into a single underscore in the name; a lookup
        /// with "next_track" would not match this entry and would return null.
        /// </summary>
        internal static global::System.Drawing.Bitmap next_track
        {
            get
            {
                object obj = ResourceManager.GetObject("next track", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap notes
        {
            get
            {
                object obj = ResourceManager.GetObject("notes", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "previous record", with its space mapped to an underscore the same way as
        /// next_track.
        /// </summary>
        internal static global::System.Drawing.Bitmap previous_record
        {
            get
            {
                object obj = ResourceManager.GetObject("previous record", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap programs
        {
            get
            {
                object obj = ResourceManager.GetObject("programs", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// sharing_overlay and sharing_overlay_blue are separate keys; culture only selects among
        /// localized copies of one key, never between these two.
        /// </summary>
        internal static global::System.Drawing.Bitmap sharing_overlay
        {
            get
            {
                object obj = ResourceManager.GetObject("sharing_overlay", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap sharing_overlay_blue
        {
            get
            {
                object obj = ResourceManager.GetObject("sharing_overlay_blue", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap shortcut_overlay
        {
            get
            {
                object obj = ResourceManager.GetObject("shortcut_overlay", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Here the 2 follows an underscore inside the key itself, unlike the "(2)" keys, whose
        /// underscores come from the identifier mapping.
        /// </summary>
        internal static global::System.Drawing.Bitmap shortcut_overlay_2
        {
            get
            {
                object obj = ResourceManager.GetObject("shortcut_overlay_2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap sound
        {
            get
            {
                object obj = ResourceManager.GetObject("sound", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap sync
        {
            get
            {
                object obj = ResourceManager.GetObject("sync", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Same pattern as above: key passed verbatim, shared culture, cast to Bitmap.
        /// </summary>
        internal static global::System.Drawing.Bitmap table
        {
            get
            {
                object obj = ResourceManager.GetObject("table", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "text preview"; its space becomes the underscore in the property name.
        /// </summary>
        internal static global::System.Drawing.Bitmap text_preview
        {
            get
            {
                object obj = ResourceManager.GetObject("text preview", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// trash and trash_full are independent entries; the getters do no switching between them.
        /// </summary>
        internal static global::System.Drawing.Bitmap trash
        {
            get
            {
                object obj = ResourceManager.GetObject("trash", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap trash_full
        {
            get
            {
                object obj = ResourceManager.GetObject("trash_full", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "turn off", with the same space-to-underscore mapping as next_track and
        /// text_preview.
        /// </summary>
        internal static global::System.Drawing.Bitmap turn_off
        {
            get
            {
                object obj = ResourceManager.GetObject("turn off", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// unlock, _lock and lock_file read three distinct keys.
        /// </summary>
        internal static global::System.Drawing.Bitmap unlock
        {
            get
            {
                object obj = ResourceManager.GetObject("unlock", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap up
        {
            get
            {
                object obj = ResourceManager.GetObject("up", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap video
        {
            get
            {
                object obj = ResourceManager.GetObject("video", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Each read goes through GetObject again; nothing stores the Bitmap between calls.
        /// </summary>
        internal static global::System.Drawing.Bitmap view
        {
            get
            {
                object obj = ResourceManager.GetObject("view", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap web_file
        {
            get
            {
                object obj = ResourceManager.GetObject("web_file", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// A new image follows this same pattern: a static Bitmap property whose getter passes the
        /// exact key and resourceCulture to GetObject and casts the result.
        /// </summary>
        internal static global::System.Drawing.Bitmap work_group
        {
            get
            {
                object obj = ResourceManager.GetObject("work_group", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
