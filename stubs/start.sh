#!/usr/bin/env bash
# Stand-ins for what the launcher needs outside this project, started together (run as root, after
# the build): the host names of the code mapped to 127.0.0.1; an installed client in stubs/run/install
# (the built launcher, the font fix of mono/libgdiplus-fonts.c, recorder.exe copied as Awakening.exe, Awakening_Config.exe and
# KSWGProfCalcEditor.exe, a Galaxies folder, options.cfg and user.cfg) with its registry values; the
# file server and website, stubs/run/www served on port 80 with placeholder game files and a
# checklist made from them; the status port of status_server.py. stubs/stop.sh ends the servers.
set -eu
stubs=$(cd "$(dirname "$0")" && pwd)
root=$(dirname "$stubs")
run="$stubs/run"
install="$run/install"
www="$run/www"
build=bin/Debug/net48

grep -q "files.realm.example" /etc/hosts ||
    echo "127.0.0.1 files.realm.example www.galaxyserver.example auth.realm.example staging.realm.example" >> /etc/hosts

"$stubs/stop.sh" 2>/dev/null || true
rm -rf "$run"
mkdir -p "$install/Galaxies" "$www/update"

# The file server: placeholder game files, live.cfg and their checklist, the overlay and the update.
for n in 1 2 3; do
    printf 'placeholder game file %s\n' "$n" > "$www/data_0$n.tre"
done
printf '[ClientGame]\nloginServerAddress0=auth.realm.example\n' > "$www/live.cfg"
(cd "$www" && md5sum live.cfg data_0*.tre > checklist.chk)
cp "$stubs/www/launcher-overlay.png" "$www/"
sed -n 's:.*<Version>\(.*\)</Version>.*:\1:p' "$root/Directory.Build.props" > "$www/update/version.txt"
cp "$root/002_swap/$build/swap.exe" "$www/update/swap.exe"
cp "$root/003_SwgLauncher/$build/SwgLauncher.exe" "$www/update/SwgLauncher.swp"

# The installed client: data_01 only in Galaxies (copied), data_03 out of date (downloaded again).
cp "$root/003_SwgLauncher/$build/"* "$install/"
gcc -shared -fPIC -o "$install/libgdiplus-fonts.so" "$root/mono/libgdiplus-fonts.c" -ldl
for exe in Awakening.exe Awakening_Config.exe KSWGProfCalcEditor.exe; do
    cp "$root/stubs/recorder/$build/recorder.exe" "$install/$exe"
done
cp "$www/data_01.tre" "$install/Galaxies/"
echo "out of date" > "$install/data_03.tre"
printf '[ClientAudio]\n\tdisableMiles=0\n[ClientGame]\n\tskipIntro=1\n' > "$install/options.cfg"
printf '[SwgClient]\n\tallowMultipleInstances=true\n' > "$install/user.cfg"

csharp -e "
    Microsoft.Win32.Registry.SetValue(\"HKEY_CURRENT_USER\\\\Software\\\\TaltaRex\", \"\", \"$install\");
    Microsoft.Win32.Registry.SetValue(\"HKEY_CURRENT_USER\\\\Software\\\\TaltaRex\", \"GalaxiesPath\", \"$install/Galaxies\");
    Microsoft.Win32.Registry.SetValue(\"HKEY_CURRENT_USER\\\\Software\\\\SWGAwakening\", \"\", \"$install\");
    Microsoft.Win32.Registry.CurrentUser.OpenSubKey(\"Software\\\\TaltaRex\", true).DeleteValue(\"FirstLaunch\", false);"

nohup python3 -m http.server 80 --bind 127.0.0.1 --directory "$www" > "$run/www.log" 2>&1 &
echo $! > "$run/www.pid"
nohup python3 "$stubs/status_server.py" > "$run/status.log" 2>&1 &
echo $! > "$run/status.pid"
echo "stand-ins up; install folder: $install"
