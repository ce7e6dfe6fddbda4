#!/bin/bash
# Runs the example a case at a time in a fresh folder; diff compares all it prints.
set -e
root=$(cd "$(dirname "$0")" && pwd)
dotnet build "$root" -nologo -v q > /dev/null
cd "$(mktemp -d)"
printf '\x89PNG\r\n\x1a\n' > picture.png
message=$(printf '%0140d' 0)
run() { diff <(dotnet run --no-build --project "$root" -- "$@") -; }

run 0.5 "$message" picture.png true <<END
uvRect.y after 1s: 0.5
Tweeted "$message" with a 8-byte image
onSuccess
END
run 0.5 "${message}0" picture.png true <<END
uvRect.y after 1s: 0.5
onError
END
run 0.5 Hello picture.png false <<END
uvRect.y after 1s: 0.5
onError
END
echo "All cases passed"
