#!/bin/sh
# Starts the built host on loopback and checks each action over HTTP.
cd "$(dirname "$0")/../src" || exit 1
dotnet build -v q || exit 1
U=00000000-0000-0000-0000-000000000001 B1=00000000-0000-0000-0000-000000000002 B2=00000000-0000-0000-0000-000000000003
jwt() { dotnet user-jwts create --audience http://localhost:5000 --name $U --output token "$@"; }
P=$(jwt --claim permission=BranchAuthorityManagement.EditUserBranchAuthority) N=$(jwt)
ASPNETCORE_ENVIRONMENT=Development dotnet bin/Debug/net10.0/EvviRel.BranchAuthorityManagement.dll --urls http://127.0.0.1:5123 >/dev/null 2>&1 &
trap "kill $!" EXIT
A=http://127.0.0.1:5123/api/BranchAuthorityManagement/BranchAuthority
i=0
until curl -s -o /dev/null $A/IsDefaultBranch || [ $((i += 1)) -gt 60 ]; do sleep 1; done
pass=0 fail=0
check() { case "$2" in *"$3") pass=$((pass + 1)) ;; *) fail=$((fail + 1)); echo "FAIL $1: $2" ;; esac; }
call() { curl -s -w ' %{http_code}' -H "Authorization: Bearer $1" $A/$2 ${3:+--json "$3"}; }
authorities="\"branchIds\":[\"$B1\",\"$B2\"],\"defaultBranchId\":\"$B2\"}"
check create "$(call $P CreateUserBranchAuthorities "{\"userId\":\"$U\",$authorities")" " 200"
check get "$(call $P GetUserBranchAuthorities?userId=$U)" "$authorities 200"
check default "$(call $P IsDefaultBranch?branchId=$B2)" "true 200"
check other "$(call $P IsDefaultBranch?branchId=$B1)" "false 200"
check forbidden "$(call $N GetUserBranchAuthorities?userId=$U)" " 403"
echo "$pass passed, $fail failed"
[ $fail -eq 0 ]
